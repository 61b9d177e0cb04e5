/*
 * A map view built on the Mapbox Android map that serves the app's IMapProvider interface: it
 * shows annotations as markers, moves the camera, reports clicks, location and region changes, and
 * switches map styles. Until OnMapReady hands over the map, requests are held in fields: marker
 * options, one camera update and one selection. OnMapReady then applies them in that order. Mapbox
 * click and location events are turned into provider events, and region changes are debounced
 * through an ActionRunnable posted on the view. Marker icons are cached by image and label, and
 * the map styles of offline regions are added to the style list that SatMode offers.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Mapbox = Com.Mapbox.Lorvobex;
using Com.Mapbox.Lorvobex.Annotations;
using Com.Mapbox.Lorvobex.Camera;
using Com.Mapbox.Lorvobex.Geometry;
using Com.Mapbox.Lorvobex.Maps;
using Android.Graphics;
using Com.Mapbox.Lorvobex.Offline;
using Org.Json;
using Java.Lang;
using Android.App;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// The view is both the map widget and the provider object, so the Map property returns this
    /// instance. Its lifecycle methods (OnCreate, OnResume) must be called for the map to be
    /// requested and the icon cache to exist.
    /// </summary>
    [Activity(Label = "MapBoxMapProvider")]
    public class MapBoxMapProvider : Mapbox.Maps.MapView, IMapProvider, global::Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallback, Mapbox.Maps.MapboxMap.IInfoWindowAdapter, Mapbox.Maps.MapView.IOnMapChangedListener, Mapbox.Offline.OfflineManager.IListOfflineRegionsCallback
    {
        /// <summary>
        /// The shared annotation collection passed in by the owner. FindAnnotation, remove-all and
        /// deselect-all scan it, and each annotation's UIElement holds its Marker once the
        /// annotation is on the map.
        /// </summary>
        MapAnnotationCollection _annotations;
        /// <summary>
        /// Icon cache keyed by image name, or by image + '#' + label. It is created in OnCreate, so
        /// GetAnnotationIcon needs OnCreate to have run first.
        /// </summary>
        private Dictionary<string, Icon> _markerImages;
        Mapbox.Maps.MapboxMap _map;
        MapInfoWindow _infoWindowView;
        /// <summary>
        /// Marker options for annotations added while _map is null. OnMapReady adds them to the map
        /// and disposes them, and ClearAnnotation drops entries that are removed before then.
        /// </summary>
        private List<KeyValuePair<MapAnnotation, MarkerViewOptions>> _markers;
        /// <summary>
        /// Camera update requested by SetCenter or SetRegion before the map exists. _initAnimate
        /// decides whether OnMapReady animates it or moves to it directly.
        /// </summary>
        private ICameraUpdate _initCameraUpdate;
        /// <summary>
        /// Debounce runnable that raises MapRegionChanged. It is set to null only in Dispose, which
        /// also stops OnMapChanged from posting it.
        /// </summary>
        private ActionRunnable _regionChangeRunnable;
        private bool _initAnimate;
        /// <summary>
        /// Maps a style URL to its display label. It holds two built-in entries, and OnList adds
        /// the styles of offline regions.
        /// </summary>
        private Dictionary<string, string> _styles;
        /// <summary>
        /// Zoom last set through ZoomLevel. The getter returns it only while no map exists.
        /// </summary>
        private int _zoomLevel;
        private bool _myLocationEnabled;

        /// <summary>
        /// Raised by the SatMode setter instead of switching styles once three or more styles are
        /// known, so a listener can choose from StyleEventArgs.Styles.
        /// </summary>
        public event EventHandler<StyleEventArgs> MapStyleWillChange;


        /// <summary>
        /// Annotation whose selection was requested before the map was ready. OnMapReady selects it
        /// and clears this field.
        /// </summary>
        private MapAnnotation _selectAnnotation;

        /// <summary>
        /// The offline region list is requested at once, and its result comes back through OnList
        /// or OnError. InitStyles must run before that so OnList has a dictionary to fill.
        /// </summary>
        public MapBoxMapProvider(Context context, MapAnnotationCollection annotations) : base(context)
        {
            this._annotations = annotations;
            this._markers = new List<KeyValuePair<MapAnnotation, MarkerViewOptions>>();
            this._regionChangeRunnable = new ActionRunnable(OnMapRegionChanged);
            InitStyles();
            OfflineManager.GetInstance(context).ListOfflineRegions(this);
        }

        /// <summary>
        /// Teardown order matters: the pending runnable is taken off the view queue before it is
        /// disposed, and map handlers are detached before the map is disposed, so no callback
        /// reaches a disposed object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._regionChangeRunnable != null)
                {
                    RemoveCallbacks(this._regionChangeRunnable);
                    this._regionChangeRunnable.Dispose();
                    this._regionChangeRunnable = null;
                }

                if (this._map != null)
                {
                    this._map.InfoWindowAdapter = null;
                    this._map.MyLocationChange -= OnMyLocationChanged;
                    this._map.InfoWindowClick -= OnInfoWindowClicked;
                    this._map.MarkerClick -= OnMarkerClicked;
                    this._map.MapClick -= OnMapClick;
                    this._map.Dispose();
                    this._map = null;
                }
                if (this._infoWindowView != null)
                {
                    this._infoWindowView.Dispose();
                    this._infoWindowView = null;
                }
                if (this._markerImages != null)
                {
                    this._markerImages.Clear();
                    this._markerImages = null;
                }
                if (this._markers != null)
                {
                    this._markers.Clear();
                    this._markers = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitStyles()
        {
            // Exactly two built-in styles. The SatMode setter treats a count below 3 as meaning no
            // offline style has been added.
            this._styles = new Dictionary<string, string> { { "mapbox://styles/mapbox/streets-v9", "Streets" }, { "mapbox://styles/mapbox/satellite-v9", "Satellite" } };
        }

        /// <summary>
        /// Cancels a pending debounced region callback so MapRegionChanged does not fire after the
        /// view leaves the window. The runnable itself is kept for reuse.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            if (this._regionChangeRunnable != null)
            {
                RemoveCallbacks(this._regionChangeRunnable);
            }
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// The icon cache is created here and OnStart is called right after, so the map lifecycle
        /// starts with the view's creation.
        /// </summary>
        public override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this._markerImages = new Dictionary<string, Icon>();
            OnStart();
        }

        /// <summary>
        /// The map is requested only while none has been received. OnMapReady arrives later as the
        /// callback.
        /// </summary>
        public override void OnResume()
        {
            if (this._map == null)
            {
                this.GetMapAsync(this);
            }
            base.OnResume();
        }

        #region IOnMapReadyCallback interface

        /// <summary>
        /// Wires the map to this view, then applies queued work in a fixed order. Markers come
        /// first because the selection step reads annotation.UIElement. The camera move comes
        /// before the selection so that SelectAnnotation checks the marker against the visible
        /// region after the move. The current location is reported once at the end, if one is
        /// known.
        /// </summary>
        public void OnMapReady(Mapbox.Maps.MapboxMap map)
        {
            this._map = map;
            this._map.InfoWindowAdapter = this;
            this._map.MyLocationEnabled = this._myLocationEnabled;
            this._map.MyLocationChange += OnMyLocationChanged;
            this._map.InfoWindowClick += OnInfoWindowClicked;
            this._map.MarkerClick += OnMarkerClicked;
            this._map.MapClick += OnMapClick;
            AddOnMapChangedListener(this);

            if (this._markers.Count > 0)
            {
                foreach (var val in this._markers)
                {
                    // Each queued annotation gets its Marker, and its options are disposed once
                    // added. The list is cleared afterwards so later adds go straight to the map.
                    val.Key.UIElement = this._map.AddMarker(val.Value);
                    val.Value.Dispose();
                }
                this._markers.Clear();
            }

            if (this._initCameraUpdate != null)
            {
                if (this._initAnimate)
                {
                    this._map.AnimateCamera(this._initCameraUpdate);
                }
                else
                {
                    this._map.MoveCamera(this._initCameraUpdate);
                }
                // The pending update is disposed and reset so a later OnMapReady cannot apply it a
                // second time.
                this._initCameraUpdate.Dispose();
                this._initCameraUpdate = null;
                this._initAnimate = false;
            }

            if (_selectAnnotation != null)
            {
                this.SelectAnnotation(this._selectAnnotation);
                _selectAnnotation = null;
            }

            if (this._map.MyLocationEnabled && this._map.MyLocation != null)
            {
                this.OnMyLocationChanged(this, new Mapbox.Maps.MapboxMap.MyLocationChangeEventArgs(this._map.MyLocation));
            }
        }
        /// <summary>
        /// Only markers whose annotation has HasCallout raise AnnotationCalloutTapped. Markers with
        /// no matching annotation are ignored.
        /// </summary>
        private void OnInfoWindowClicked(object sender, Mapbox.Maps.MapboxMap.InfoWindowClickEventArgs e)
        {
            var marker = e.P0;
            var callout = this.AnnotationCalloutTapped;
            if (marker != null && callout != null)
            {
                var ann = this.FindAnnotation(marker);
                if (ann != null)
                {
                    if (ann.HasCallout)
                    {
                        callout(this, new MapAnnotationEventArgs(ann, false, false));
                    }
                }
            }
        }

        /// <summary>
        /// Passed to MapInfoWindow as its callback, so taps inside the info window raise the same
        /// AnnotationCalloutTapped event.
        /// </summary>
        private void OnAnnotationCallout(MapAnnotationEventArgs args)
        {
            var evnt = this.AnnotationCalloutTapped;
            if (evnt != null)
                evnt(this, args);
        }

        /// <summary>
        /// Linear scan that matches by Marker.Id rather than by reference, because the Marker
        /// passed in by the map may be a different wrapper object. Returns null when no annotation
        /// owns the marker.
        /// </summary>
        private MapAnnotation FindAnnotation(Marker marker)
        {
            long markerId = marker.Id;
            foreach (var ann in this._annotations)
            {
                var existingMarker = ann.UIElement as Marker;
                if (existingMarker != null && existingMarker.Id == markerId)
                {
                    return ann;
                }
            }
            return null;
        }

        private void OnMyLocationChanged(object sender, Mapbox.Maps.MapboxMap.MyLocationChangeEventArgs e)
        {
            if (this.MyLocationChange != null)
            {
                this.MyLocationChange(this, new LocationChangerArgs{Location = e.P0});
            }
        }

        /// <summary>
        /// FindAnnotation can return null, so listeners may receive args with a null annotation.
        /// </summary>
        private void OnMarkerClicked(object sender, Mapbox.Maps.MapboxMap.MarkerClickEventArgs e)
        {
            if (this.AnnotationSelected != null)
                this.AnnotationSelected(this, new MapAnnotationEventArgs(FindAnnotation(e.P0), false, false));
        }

        private void OnMapClick(object sender, Mapbox.Maps.MapboxMap.MapClickEventArgs e)
        {
            var evnt = this.MapClicked;
            if (evnt != null)
                evnt(this, EventArgs.Empty);
        }

        /// <summary>
        /// Debounce: each RegionDidChange removes any pending post and reposts with a 200 ms delay.
        /// Changes at 0, 100 and 150 ms therefore produce one MapRegionChanged at about 350 ms.
        /// </summary>
        public void OnMapChanged(int state)
        {
            if (state == Mapbox.Maps.MapView.RegionDidChange && this._regionChangeRunnable != null)
            {
                this.RemoveCallbacks(this._regionChangeRunnable);
                this.PostDelayed(this._regionChangeRunnable, 200);
            }
        }

        private void OnMapRegionChanged()
        {
            var evnt = this.MapRegionChanged;
            if (evnt != null)
                evnt(this, EventArgs.Empty);
        }

        #endregion

        #region IMapProvider interface

        public event EventHandler MapRegionChanged;

        public event EventHandler MapClicked;

        public event EventHandler<LocationChangerArgs> MyLocationChange;

        public event EventHandler<MapAnnotationEventArgs> AnnotationSelected;

        public event EventHandler<MapAnnotationEventArgs> AnnotationCalloutTapped;

        public event EventHandler<MapDirectionsFoundArgs> DirectionsFound;

        /// <summary>
        /// The getter is true only when a map exists and its style URL is the satellite URL. The
        /// setter switches directly between the satellite and streets styles only while the two
        /// built-in styles are the only ones. Before the map exists it sets the style on the view
        /// itself.
        /// </summary>
        public bool SatMode
        {
            get
            {
                return this._map != null && this._map.StyleUrl == "mapbox://styles/mapbox/satellite-v9";
            }
            set
            {
                if (this._styles.Count < 3)
                {
                    var styleUrl = value ? "mapbox://styles/mapbox/satellite-v9" : "mapbox://styles/mapbox/streets-v9";
                    if (this._map != null)
                        this._map.StyleUrl = styleUrl;
                    else
                        SetStyleUrl(styleUrl);
                }
                else
                {
                    var evnt = this.MapStyleWillChange;
                    if (evnt != null)
                        evnt(this, new StyleEventArgs { Styles = this._styles });
                }
            }
        }

        public void SetStyle(string style)
        {
            SetStyleUrl(style);
        }

        /// <summary>
        /// The getter truncates the camera zoom, so 14.8 reads as 14. The setter compares against
        /// the cached value, not against the map's current zoom, and calls SetZoomLevel only when
        /// that value changes.
        /// </summary>
        public int ZoomLevel
        {
            get
            {
                if (this._map != null)
                    return (int)this._map.CameraPosition.Zoom;

                return this._zoomLevel;
            }
            set
            {
                if (this._zoomLevel != value)
                {
                    this._zoomLevel = value;
                    this.SetZoomLevel(this._zoomLevel);
                }
            }
        }

        public bool ScrollEnabled { get; set; }

        public bool ZoomEnabled { get; set; }

        public bool MyLocationEnabled
        {
            get
            {
                return this._myLocationEnabled;
            }
            set
            {
                // Before the map exists the value is only stored and OnMapReady applies it. After
                // that it is stored and also goes straight to the map.
                this._myLocationEnabled = value;
                if (this._map != null)
                    this._map.MyLocationEnabled = value;
            }

        }

        public override Android.Views.ViewStates Visibility
        {
            get
            {
                return base.Visibility;
            }
            set
            {
                base.Visibility = value;
            }
        }

        public Android.Views.View Map
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// A negative zoom keeps the current zoom by building a LatLng-only update. Before the map
        /// exists, the update is stored in place of any earlier one and applied by OnMapReady. The
        /// LatLng is disposed when the using block ends, after the factory has used it.
        /// </summary>
        public void SetCenter(double latitude, double longitude, int zoom, bool animate)
        {
            using (var pos = new Mapbox.Geometry.LatLng(latitude, longitude))
            {
                ICameraUpdate cameraPosition = zoom >= 0 ? Mapbox.Camera.CameraUpdateFactory.NewLatLngZoom(pos, zoom) : Mapbox.Camera.CameraUpdateFactory.NewLatLng(pos);
                if (this._map == null)
                {
                    this._initCameraUpdate = cameraPosition;
                    this._initAnimate = animate;
                }
                else
                {
                    if (animate)
                    {
                        this._map.AnimateCamera(cameraPosition);
                    }
                    else
                    {
                        this._map.MoveCamera(cameraPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Before the map exists, both outputs are NaN and the result is false.
        /// </summary>
        public bool GetCenter(out double latitude, out double longitude)
        {
            if (this._map != null)
            {
                var center = this._map.CameraPosition.Target;
                latitude = center.Latitude;
                longitude = center.Longitude;
                return true;
            }
            latitude = longitude = double.NaN;
            return false;
        }

        /// <summary>
        /// The bounds are read from the visible region's corners: the near-left corner gives the
        /// minimum latitude and longitude, the far-left corner the maximum latitude, and the
        /// near-right corner the maximum longitude.
        /// </summary>
        public bool GetRegion(out double minLat, out double minLon, out double maxLat, out double maxLon)
        {
            if (this._map != null)
            {
                var center = this._map.CameraPosition.Target;
                var zoom = this._map.CameraPosition.Zoom;

                var region = _map.Projection.VisibleRegion;
                minLat = region.NearLeft.Latitude; maxLat = region.FarLeft.Latitude; minLon = region.NearLeft.Longitude; maxLon = region.NearRight.Longitude;
                return true;
            }
            minLat = minLon = maxLat = maxLon = double.NaN;
            return false;
        }

        /// <summary>
        /// Fits the camera to the box spanned by the two corners with 20 px padding. With a map,
        /// the update is applied and then disposed. Without one, any earlier pending update is
        /// disposed and replaced. The method returns true in both cases.
        /// </summary>
        public bool SetRegion(double minLat, double minLon, double maxLat, double maxLon, bool animate)
        {
            using (var swLatLng = new LatLng(minLat, minLon))
            {
                using (var neLatLng = new LatLng(maxLat, maxLon))
                {
                    using (var bounds = new LatLngBounds.Builder().Include(swLatLng).Include(neLatLng).Build())
                    {

                        ICameraUpdate cameraPosition = Mapbox.Camera.CameraUpdateFactory.NewLatLngBounds(bounds, 20);

                        if (this._map != null)
                        {
                            if (animate)
                            {
                                this._map.AnimateCamera(cameraPosition);
                            }
                            else
                            {
                                this._map.MoveCamera(cameraPosition);
                            }
                            cameraPosition.Dispose();
                        }
                        else
                        {
                            if (this._initCameraUpdate != null)
                            {
                                this._initCameraUpdate.Dispose();
                                this._initCameraUpdate = null;
                            }
                            this._initCameraUpdate = cameraPosition;
                            this._initAnimate = animate;
                        }
                        return true;

                    }
                }
            }
        }

        /// <summary>
        /// Before the map exists, it returns false with both outputs set to 0.
        /// </summary>
        public bool ScreenToGeoPoint(float x, float y, out double lat, out double lon)
        {
            if (_map == null)
            {
                lat = lon = 0;
                return false;
            }

            using (PointF point = new PointF(x, y))
            {
                using (var latLon = _map.Projection.FromScreenLocation(point))
                {
                    lat = latLon.Latitude;
                    lon = latLon.Longitude;
                    return true;
                }
            }


        }

        public void ShowDirections(bool showRegion, double[] coordinates)
        {

        }

        /// <summary>
        /// Clusters are anchored at their centre (0.5, 0.5). Other pins are anchored bottom-centre
        /// (0.5, 1) so the pin tip sits on the coordinate.
        /// </summary>
        public void OnAnnotationsAdded(IEnumerable<MapAnnotation> annotations)
        {
            foreach (MapAnnotation ann in annotations)
            {
                var markerOpt = new MarkerViewOptions();
                markerOpt.InvokeTitle(ann.Title);
                markerOpt.InvokeSnippet(ann.Subtitle);
                markerOpt.InvokePosition(new Mapbox.Geometry.LatLng(ann.Latitude, ann.Longitude));
                var cluster = ann as MapAnnotationCluster;
                markerOpt.InvokeIcon(this.GetAnnotationIcon(ann));
                markerOpt.Anchor(0.5f, cluster != null ? 0.5f : 1f);

                // property set in OnMapReady is not called when OnAnnotationsAdded is called after OnMapReady
                if (this._map == null)
                {
                    this._markers.Add(new KeyValuePair<MapAnnotation, MarkerViewOptions>(ann, markerOpt));
                }
                else
                {
                    ann.UIElement = this._map.AddMarker(markerOpt);
                    markerOpt.Dispose();
                }
            }
        }

        /// <summary>
        /// Example keys: image "a.png" with label "3" gives "a.png#3", and with no label gives
        /// "a.png". A null image becomes "" and uses the red pin fallback. If the named image
        /// yields no bitmap, the fallback pin is cached under the original key.
        /// </summary>
        private Icon GetAnnotationIcon(MapAnnotation ann)
        {
            var image = ann.MarkerImage ?? string.Empty;
            var label = ann.MarkerLabel;
            var key = string.IsNullOrEmpty(label) ? image : image + '#' + label;
            Icon icon;
            if (!this._markerImages.TryGetValue(key, out icon))
            {
                // The pin is 32 units, scaled for the screen by Platform.Scale.
                var pinSize = Platform.Scale(32);
                Bitmap bmp = null;
                if (!string.IsNullOrEmpty(image))
                {
                    bmp = BaseForm.ImageProvider.GetTaggedImage(image, label, pinSize);
                }

                if (bmp == null)
                {
                    bmp = BaseForm.ImageProvider.GetTaggedImage("Controls.pinRed.png", label, pinSize);
                }

                icon = IconFactory.GetInstance(this.Context).FromBitmap(bmp);
                this._markerImages[key] = icon;
            }
            return icon;
        }

        /// <summary>
        /// A null argument means remove everything: every marker in the collection is cleared, and
        /// then map.Clear removes whatever else is on the map. The annotation collection itself is
        /// left unchanged.
        /// </summary>
        public void OnAnnotationRemoved(MapAnnotation ann)
        {
            if (ann == null)
            {
                foreach (MapAnnotation annotation in this._annotations)
                    ClearAnnotation(annotation);
                if (_map != null)
                    this._map.Clear();
            }
            else
                ClearAnnotation(ann);
        }

        /// <summary>
        /// Also removes a queued entry, so an annotation removed before the map is ready is never
        /// added. An open info window is hidden before its marker is removed.
        /// </summary>
        void ClearAnnotation(MapAnnotation ann)
        {
            if (this._markers != null)
                this._markers.RemoveAll(kv => kv.Key == ann);
            var marker = ann.UIElement as Marker;
            if (marker != null)
            {
                if (marker.IsInfoWindowShown)
                    marker.HideInfoWindow();
                marker.Remove();
                marker.Dispose();
                ann.UIElement = null; //delete reference
            }
        }

        /// <summary>
        /// Updates the existing marker in place and hands it over to the new annotation object. The
        /// icon is rebuilt only when the label or image changes. If the old annotation has no
        /// Marker, the new one's UIElement ends up null.
        /// </summary>
        public void OnAnnotationUpdated(MapAnnotation oldAnn, MapAnnotation ann)
        {
            var invalidate = ann.MarkerLabel != oldAnn.MarkerLabel || ann.MarkerImage != oldAnn.MarkerImage;
            var marker = oldAnn.UIElement as Marker;
            if (marker != null)
            {
                marker.Title = ann.Title;
                marker.Snippet = ann.Subtitle;
                if (invalidate)
                {
                    marker.Icon = this.GetAnnotationIcon(ann);
                }
                marker.Position = new Mapbox.Geometry.LatLng(ann.Latitude, ann.Longitude);
            }
            ann.UIElement = marker;
        }

        /// <summary>
        /// Returns whether a map exists. Without one, nothing happens and the zoom is not stored
        /// here.
        /// </summary>
        public bool SetZoomLevel(int zoom)
        {
            if (this._map != null)
            {
                this._map.AnimateCamera(Mapbox.Camera.CameraUpdateFactory.ZoomTo(zoom));
            }

            return this._map != null;
        }

        /// <summary>
        /// With null, it deselects every marker whose info window is open. Otherwise, with a map,
        /// it recentres at the current whole-number zoom if the marker lies outside the bounds from
        /// GetRegion, then opens its info window. Without a map, the annotation is stored for
        /// OnMapReady. If the annotation has no marker yet, nothing happens.
        /// </summary>
        public void SelectAnnotation(MapAnnotation annotation)
        {
            if (annotation == null) //deselect all
            {
                if (this._map != null)
                {
                    foreach (MapAnnotation ann in this._annotations)
                    {
                        var marker = ann.UIElement as Marker;
                        if (marker != null && marker.IsInfoWindowShown)
                        {
                            this._map.DeselectMarker(marker);
                        }
                    }
                }
            }
            else if (this._map != null)
            {
                Marker marker = annotation.UIElement as Marker;
                if (marker != null)
                {
                    double minLon, minLat, maxLon, maxLat;
                    GetRegion(out minLat, out minLon, out maxLat, out maxLon);
                    Mapbox.Geometry.LatLng markerPos = marker.Position;
                    if (markerPos.Latitude < minLat || markerPos.Latitude > maxLat || markerPos.Longitude > maxLon || markerPos.Longitude < minLon)
                        this.SetCenter(marker.Position.Latitude, marker.Position.Longitude, (int)this._map.CameraPosition.Zoom, true);
                    if (!marker.IsInfoWindowShown)
                    {
                        this._map.SelectMarker(marker);
                    }
                }
            }
            else
                this._selectAnnotation = annotation;
        }

        /// <summary>
        /// Also clears a pending selection, so OnMapReady will not select an annotation that was
        /// deselected before the map was ready.
        /// </summary>
        public void DeselectAnnotation(MapAnnotation annotation)
        {
            var marker = annotation.UIElement as Marker;
            if (this._map != null && marker != null && marker.IsInfoWindowShown)
                this._map.DeselectMarker(marker);
            if (annotation == _selectAnnotation)
                _selectAnnotation = null;
        }

        /// <summary>
        /// Does nothing unless a map exists, location tracking is on and a fix is known. The map
        /// then animates to the fix at the current zoom.
        /// </summary>
        public void MoveToCurrentLocation()
        {
            if (this._map != null && this._map.MyLocationEnabled && this._map.MyLocation != null)
            {
                var loc = this._map.MyLocation;
                this.SetCenter(loc.Latitude, loc.Longitude, (int)this._map.CameraPosition.Zoom, true);
            }
        }

        /// <summary>
        /// A single MapInfoWindow is reused for every marker. Icon and Annotation are reset on each
        /// call, so the previous marker's button never carries over. Clusters get the arrow image,
        /// and other annotations get their CalloutCommand image, or Cmd.Info.png when it is empty.
        /// The image is tinted blue.
        /// </summary>
        public Android.Views.View GetInfoWindow(global::Com.Mapbox.Lorvobex.Annotations.Marker marker)
        {
            Bitmap icon = null;
            var ann = this.FindAnnotation(marker);
            //Check if the annotation has a simple callout command which can be rendered as an image.
            var cluster = ann as MapAnnotationCluster;

            if (ann != null && ann.HasCallout)
            {
                var calloutImg = cluster != null ? "Controls.arrow_right.png" : ann.CalloutCommand;
                var buttonStyle = string.IsNullOrEmpty(calloutImg) ? "Cmd.Info.png" : calloutImg;

                icon = BaseForm.ImageProvider.GetImage(buttonStyle, Color.Blue.ToArgb());
            }

            if (this._infoWindowView == null)
            {
                this._infoWindowView = new MapInfoWindow(this.Context, OnAnnotationCallout);
            }
            this._infoWindowView.Icon = icon;
            this._infoWindowView.Annotation = ann;

            return this._infoWindowView;
        }

        #endregion

        #region IListOfflineRegionsCallback
        public void OnError(string p0)
        {

        }

        /// <summary>
        /// Rebuilds the style list from the two built-ins, then adds each region's style_url from
        /// its UTF-8 JSON metadata. Regions without a style are skipped, and a URL already present
        /// keeps its first label. A missing label gets a fixed placeholder.
        /// </summary>
        public void OnList(OfflineRegion[] regions)
        {
            InitStyles();
            foreach (OfflineRegion region in regions)
            {
                byte[] bm = region.GetMetadata();
                if (bm != null)
                {
                    string json = System.Text.Encoding.UTF8.GetString(bm);
                    if (json != null)
                    {
                        var regionObj = new JSONObject(json);
                        var style = regionObj.OptString("style_url", null);
                        var label = regionObj.OptString("label", null) ?? "Error getting label";
                        if (style != null && !_styles.ContainsKey(style))
                            _styles.Add(style, label);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Wraps a managed Action as a Java IRunnable so it can be posted to a view's queue. After
    /// disposal the action is cleared, and Run does nothing.
    /// </summary>
    public class ActionRunnable : Java.Lang.Object, Java.Lang.IRunnable
    {
        private Action _command;
        public ActionRunnable(Action command) { _command = command; }

        /// <summary>
        /// Constructor used by the Java interop runtime when it wraps an existing Java object.
        /// _command stays null there, so Run does nothing.
        /// </summary>
        protected ActionRunnable(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override void Dispose(bool disposing)
        {
            _command = null;
            base.Dispose(disposing);
        }

        public void Run()
        {
            if (this._command != null)
                this._command();
        }
    }
}
