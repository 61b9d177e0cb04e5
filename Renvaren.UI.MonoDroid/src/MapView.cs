/*
 * Hosts an Android map widget from one of two providers and lays overlay controls on top of it: a
 * satellite/map toggle, a list button, a current-location button, a search bar, a no-data label
 * and a wait spinner. The provider is created lazily by ShowMap, which most public map operations
 * and the annotation collection callbacks pass through. Once the provider exists, this view
 * forwards the hosting activity's lifecycle events to it and re-raises its events (region,
 * selection, callout, directions, location) with this view as sender. Search bar edits become
 * FilterChanged events. Dispose unhooks every handler, then pauses, stops and destroys the
 * provider before disposing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Locations;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using Renvaren.UI.GVM;
using AndroidLocation = Android.Locations.Location;
using Object = Java.Lang.Object;
using Permission = Android.Content.PM.Permission;
using TextView = Android.Widget.TextView;

namespace Renvaren.UI.MonoDroid
{
    public class MapView : ViewGroupEx, Renvaren.UI.IMapView, IView, IFilterView, IFilterGroupView, IMapAnnotationDelegete
    {
        /// <summary>
        /// Provider created by CreateMapView; it is null until ShowMap first runs and again after
        /// Dispose. Most map operations forward to it.
        /// </summary>
        IMapProvider _view;
        /// <summary>
        /// Label shown by ShowNoDataMessage in place of the map; ShowMap hides it again.
        /// </summary>
        TextView _NoMapData;
        SearchBar _searchBar;
        Button _currentLocationBtn;
        Button _satelliteModeBtn;
        /// <summary>
        /// Background shown on the toggle button while the map is in normal mode;
        /// OnSatelliteModeButtonClick swaps it with _mapBtnDrawable while satellite mode is on.
        /// </summary>
        BitmapDrawable _satelliteBtnDrawable;
        BitmapDrawable _mapBtnDrawable;
        Button _listBtn;
        bool _isListButtonVisible;
        MapProvider _provider;
        /// <summary>
        /// Deferred removal of the MapBox map, posted by OnVisibilityChanged. It is kept in a field
        /// so it can be cancelled with RemoveCallbacks and reused instead of allocated again.
        /// </summary>
        ActionRunnable _postRemoveView;

        bool _isLocationBtnVis;
        string _caption;
        FilterGroup _filterGroup;

        string _EmptyFilterText;
        bool _isFilterVisible;
        /// <summary>
        /// Set only while SetFilterText assigns the search bar text with raiseChangeEvent false, so
        /// OnFilterChanged drops the events that assignment raises synchronously.
        /// </summary>
        bool _ignoreFilterChangedEvent;

        MapAnnotationCollection _annotations;
        MapAnnotation _selectedAnnotation;

        /// <summary>
        /// Set once location permission is granted, so the first location fix centres the map. Any
        /// region change clears it, which cancels that centring.
        /// </summary>
        bool _moveToMyLocation;
        /// <summary>
        /// One-shot handler from GrabTouch; the next touch-down consumes and clears it.
        /// </summary>
        Action<double, double> _grabTouchHandler;

        /// <summary>
        /// Pin size in pixels, loaded lazily by UpdatePinSize; it stays zero until the icon loads.
        /// </summary>
        int _pinW;
        int _pinH;
        ProgressBar _wait;

        public IForm Form { get; set; }

        /// <summary>
        /// Picks the provider, then runs OnCreate, OnStart and OnResume in that order so the map is
        /// live before it is added as a child. Afterwards it hooks the provider events;
        /// MyLocationChange is hooked later, in MarkCurrentLocation, once permission is granted.
        /// </summary>
        void CreateMapView()
        {
            // The default provider is the Google map; any other provider value gets the MapBox map.
            if (_provider == MapProvider.Default)
            {
                _view = new DefaultMapProvider(Context, Annotations);
                // With the Default provider the location button is switched off, which removes it
                // if it exists.
                IsLocationBtnVisible = false;
            }
            else
                _view = new MapBoxMapProvider(Context, Annotations);

            // The hosting context is expected to be a BaseActivity, whose saved bundle is handed
            // to the provider.
            var activity = Context as BaseActivity;
            try
            {
                _view.OnCreate(activity.SavedInstanceState);
            }
            catch (Android.OS.BadParcelableException)
            {
                // If the saved state cannot be unparceled, the map starts fresh with no state
                // instead of failing the whole view.
                _view.OnCreate(null);
            }

            _view.OnStart();
            _view.OnResume();
            _view.MapRegionChanged += OnRegionChanged;
            _view.AnnotationSelected += OnAnnotationSelected;
            _view.AnnotationCalloutTapped += OnAnnotationCallout;
            _view.DirectionsFound += OnDirectionsFound;
            _view.MapClicked += OnMapClick;
            _view.MapStyleWillChange += OnMapWillChange;
        }

        /// <summary>
        /// OnMapWillChange clears this flag, so the next toggle click changes SatMode without
        /// swapping the button image. The click then sets it back to true.
        /// </summary>
        bool _changeSatelliteButton = true;
        /// <summary>
        /// Zoom reported by the ZoomLevel getter while no provider exists.
        /// </summary>
        int _initialZoomLevel = 3;

        public MapView(MapProvider mapProvider, Context context) : base(context) 
        {
            _provider = mapProvider;
        }

        /// <summary>
        /// Makes sure a provider exists and is visible, and returns whether one exists. The first
        /// call builds the provider and the satellite button, subscribes to lifecycle events and
        /// attaches the map and search bar. Later calls only undo the hiding done by
        /// ShowNoDataMessage.
        /// </summary>
        bool ShowMap()
        {
            if (_NoMapData != null)
                _NoMapData.Visibility = ViewStates.Gone;

            if (_view == null)
            {
                var activity = Context as BaseActivity;
                CreateMapView();
                CreateSatelliteBtn();
                this.RequestLayout();
                activity.LifecycleEvent += OnLifecycleEvent;
                // The map is added before the search bar, so the bar draws above it.
                AddView(_view.Map, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                // IsFilterVisible attaches the search bar only once a map exists, so a bar created
                // earlier is attached here.
                if (_searchBar != null)
                    AddView(_searchBar, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
            }
            else if (_view.Visibility != ViewStates.Visible)
            {
                _view.Visibility = ViewStates.Visible;
                if (_satelliteModeBtn != null)
                    _satelliteModeBtn.Visibility = ViewStates.Visible;
                if (IsLocationBtnVisible)
                    _currentLocationBtn.Visibility = ViewStates.Visible;
            }
            return _view != null;
        }

        /// <summary>
        /// Turning the value on with no button creates and lays out the location button. Turning it
        /// off removes and disposes the existing button.
        /// </summary>
        bool IsLocationBtnVisible
        {
            get { return _isLocationBtnVis; }
            set
            {
                if (_isLocationBtnVis != value)
                {
                    _isLocationBtnVis = value;
                    if (_isLocationBtnVis && _currentLocationBtn == null)
                    {
                        CreateLocationButton();
                        this.RequestLayout();
                    }
                    else if (_currentLocationBtn != null)
                        RemoveCurrentLocationButton();
                }
            }
        }

        public event EventHandler<MapDirectionsFoundArgs> DirectionsFound;

        /// <summary>
        /// Requires the provider to exist, since this does not go through ShowMap. Results arrive
        /// through DirectionsFound.
        /// </summary>
        public void ShowDirections(bool showRegion, double[] coordinates)
        {
            _view.ShowDirections(showRegion, coordinates);
        }

        /// <summary>
        /// Re-raises the provider's directions result with this view as sender.
        /// </summary>
        void OnDirectionsFound(object sender, MapDirectionsFoundArgs e)
        {
            var handler = DirectionsFound;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Keeps the provider's lifecycle in step with the activity's. For SaveInstanceState the
        /// provider writes into the activity's bundle, which CreateMapView reads back on
        /// re-creation. Exceptions from the provider are swallowed, so a map failure doesn't break
        /// the activity callback.
        /// </summary>
        void OnLifecycleEvent(object sender, BaseActivity.LifecycleEventType e)
        {
            if (_view != null)
            {
                try
                {
                    switch (e)
                    {
                        case (BaseActivity.LifecycleEventType.Started):
                            _view.OnStart();
                            break;
                        case (BaseActivity.LifecycleEventType.Paused):
                            _view.OnPause();
                            break;
                        case (BaseActivity.LifecycleEventType.Resumed):
                            _view.OnResume();
                            break;
                        case (BaseActivity.LifecycleEventType.LowMemory):
                            _view.OnLowMemory();
                            break;
                        case (BaseActivity.LifecycleEventType.SaveInstanceState):
                            _view.OnSaveInstanceState(((BaseActivity)sender).SavedInstanceState);
                            break;
                        case (BaseActivity.LifecycleEventType.Destroyed):
                            _view.OnDestroy();
                            break;
                        case (BaseActivity.LifecycleEventType.Stoped):
                            _view.OnStop();
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Unsubscribes from the activity first so no lifecycle event reaches a provider being
        /// destroyed. Next it cancels a pending removal, unhooks the provider events, runs Pause,
        /// Stop and Destroy with errors ignored, and disposes the children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                (Context as BaseActivity).LifecycleEvent -= OnLifecycleEvent;
                if (_postRemoveView != null)
                {
                    this.RemoveCallbacks(_postRemoveView);
                    _postRemoveView.Dispose();
                    _postRemoveView = null;
                }
                if (_view != null)
                {
                    _view.MapRegionChanged -= OnRegionChanged;
                    _view.AnnotationSelected -= OnAnnotationSelected;
                    _view.AnnotationCalloutTapped -= OnAnnotationCallout;
                    _view.DirectionsFound -= OnDirectionsFound;
                    _view.MyLocationChange -= OnMyLocationChange;
                    _view.MapClicked -= OnMapClick;
                    _view.MapStyleWillChange -= OnMapWillChange;
                    try
                    {
                        _view.OnPause();
                        _view.OnStop();
                        _view.OnDestroy();
                    }
                    catch { }
                    _view.Dispose();
                }
            
                if (_NoMapData != null)
                    _NoMapData.Dispose();
                if (_satelliteModeBtn != null)
                {
                    _satelliteModeBtn.Click -= OnSatelliteModeButtonClick;
                    _satelliteModeBtn.Dispose();
                }
                if (_satelliteBtnDrawable != null)
                {
                    _satelliteBtnDrawable.Dispose();
                    _satelliteBtnDrawable = null;
                }
                if (_mapBtnDrawable != null)
                {
                    _mapBtnDrawable.Dispose();
                    _mapBtnDrawable = null;
                }
                if (_listBtn != null)
                {
                    _listBtn.Click -= OnListButtonClick;
                    RemoveView(_listBtn);
                    _listBtn.Dispose();
                    _listBtn = null;
                }

                if (_searchBar != null)
                {
                    _searchBar.Changed -= OnSearchBarChanged;
                    _searchBar.Dispose();
                    _searchBar = null;
                }

                if (_wait != null)
                {
                    _wait.Dispose();
                    _wait = null;
                }
                RemoveCurrentLocationButton();
            }
            // These references are cleared even when disposing is false, so the finalizer path
            // also drops them.
            _satelliteModeBtn = null;
            _view = null;
            _annotations = null;
            _NoMapData = null;
            _grabTouchHandler = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toggle button and measures it once at the image size. OnMeasure never
        /// measures the buttons, so OnLayout relies on this measured size.
        /// </summary>
        void CreateSatelliteBtn()
        {
            _satelliteModeBtn = new Button(Context);
            int w = 0, h = 0;
            if (_satelliteBtnDrawable == null)
            {
                var img = BaseForm.ImageProvider.GetImage("Controls", "Satellite.png", 0);
                _satelliteBtnDrawable = new BitmapDrawable(img);
                w = img.Width;
                h = img.Height;
            }
            if (_mapBtnDrawable == null)
            {
                var img = BaseForm.ImageProvider.GetImage("Controls", "Map.png", 0);
                _mapBtnDrawable = new BitmapDrawable(img);
            }
            _satelliteModeBtn.Background = _satelliteBtnDrawable;
            _satelliteModeBtn.Click += OnSatelliteModeButtonClick;
            _satelliteModeBtn.Measure(MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
            this.AddView(_satelliteModeBtn);
        }

        /// <summary>
        /// Creates the current-location button, measured once at its image size for the same reason
        /// as the satellite button, and adds it as a child.
        /// </summary>
        void CreateLocationButton()
        {
            int w = 0, h = 0;
            if (_currentLocationBtn == null)
            {
                _currentLocationBtn = new Button(Context);
                _currentLocationBtn.Click += OnLocationButtonClick;

                var img = BaseForm.ImageProvider.GetImage("Controls", "Location.png", 0);
                using (var drawable = new BitmapDrawable(img))
                {
                    _currentLocationBtn.Background = drawable;
                }

                w = img.Width;
                h = img.Height;
            }

            _currentLocationBtn.Measure(MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
            this.AddView(_currentLocationBtn);
        }

        /// <summary>
        /// Unhooks, hides, detaches and disposes the button. Does nothing when no button exists,
        /// which lets both Dispose and the setter call it freely.
        /// </summary>
        void RemoveCurrentLocationButton()
        {
            if (_currentLocationBtn != null)
            {
                _currentLocationBtn.Click -= OnLocationButtonClick;
                _currentLocationBtn.Visibility = ViewStates.Gone;
                _currentLocationBtn.RemoveFromParent();
                _currentLocationBtn.Dispose();
                _currentLocationBtn = null;
            }
        }

        /// <summary>
        /// Forwards to the provider, which must already exist.
        /// </summary>
        void OnLocationButtonClick(object sender, System.EventArgs e)
        {
            _view.MoveToCurrentLocation();
        }

        /// <summary>
        /// Toggles satellite mode. The background then shows the mode the next tap switches to:
        /// Map.png while satellite mode is on. If no map exists yet, the tap creates it instead.
        /// </summary>
        void OnSatelliteModeButtonClick(object sender, System.EventArgs e)
        {
            if (_view != null)
            {
                _view.SatMode = !_view.SatMode;
                if (_changeSatelliteButton)
                    _satelliteModeBtn.Background = _view.SatMode ? _mapBtnDrawable : _satelliteBtnDrawable;
                _changeSatelliteButton = true;
            }
            else
                ShowMap();
        }

        /// <summary>
        /// Every child gets at most the full size. The search bar is measured first and its height
        /// is subtracted from the map's limit; for example, a 1600 px tall view with a 150 px bar
        /// gives the map at most 1450. The no-data label is measured at the full size exactly, but
        /// OnLayout places it below the bar.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            var height = MeasureSpec.GetSize(heightMeasureSpec);
            var wSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
            var hSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost);

            if (_searchBar != null && _searchBar.Visibility != ViewStates.Gone)
            {
                _searchBar.Measure(wSpec, hSpec);
                hSpec = MeasureSpec.MakeMeasureSpec(height - _searchBar.MeasuredHeight, MeasureSpecMode.AtMost);
            }

            if (_view != null && _view.Visibility != ViewStates.Gone)
            {
                _view.Map.Measure(wSpec, hSpec);
            }
            if (_NoMapData != null && _NoMapData.Visibility != ViewStates.Gone)
            {
                _NoMapData.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));            
            }

            // The view always takes the full size offered by the parent specs.
            this.SetMeasuredDimension(width, height);
        }

        /// <summary>
        /// Puts the search bar on top and gives the map and no-data label the rest of the height.
        /// The spinner is centred horizontally just below the bar, and the buttons form a row from
        /// the left starting below the bar. With a scale of 1, spacing is 9: a 40 px satellite
        /// button spans x 9–49 and the next button starts at 58.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            var sbHeight = 0;

            var width = r - l;
            var height = b - t;

            if (_searchBar != null && _searchBar.Visibility != ViewStates.Gone)
            {
                sbHeight = _searchBar.MeasuredHeight;
                _searchBar.Layout(0, 0, r - l, sbHeight);
            }

            if (_NoMapData != null && _NoMapData.Visibility != ViewStates.Gone)
            {
                _NoMapData.Layout(0, sbHeight, width, height);
            }
            if (_view != null && _view.Visibility != ViewStates.Gone)
            {
                // This must come before the button code, which reuses width to hold each button's
                // width.
                _view.Map.Layout(0, sbHeight, width, height);
            }

            var spacing = Platform.Scale(9);

            if (_wait != null)
            {
                // The spinner gets a square of 48 scaled pixels; its size comes from here, not
                // from OnMeasure.
                var w = Platform.Scale(48);
                var x = (width - w) / 2;
                var y = sbHeight + spacing;
                _wait.Layout(x, y, x + w, y + w);
            }

            var left = spacing;
            if (_satelliteModeBtn != null || _listBtn != null)
            {
                // The vertical gap is added only when the satellite or list button exists.
                // Otherwise the location button sits directly under the search bar.
                sbHeight += spacing;

                if (_satelliteModeBtn != null && _satelliteModeBtn.Visibility != ViewStates.Gone)
                {
                    width = _satelliteModeBtn.MeasuredWidth;
                    _satelliteModeBtn.Layout(left, sbHeight, left + width, sbHeight + _satelliteModeBtn.MeasuredHeight);
                    left += width + spacing;
                }
                if (_listBtn != null && _listBtn.Visibility != ViewStates.Gone)
                {
                    width = _listBtn.MeasuredWidth;
                    _listBtn.Layout(left, sbHeight, left + width, sbHeight + _listBtn.MeasuredHeight);
                    left += width + spacing;
                }
            }

            // The location button continues the same row after the satellite and list buttons.
            if (IsLocationBtnVisible && _currentLocationBtn.Visibility != ViewStates.Gone)
            {
                width = _currentLocationBtn.MeasuredWidth;
                _currentLocationBtn.Layout(left, sbHeight, left + width, sbHeight + _currentLocationBtn.MeasuredHeight);
                left += width + spacing;
            }
        }

        /// <summary>
        /// Only the MapBox provider is detached while hidden and reattached when shown. Any pending
        /// removal is cancelled first, so a quick hide and show doesn't detach a map that is
        /// visible again.
        /// </summary>
        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            if (_postRemoveView != null)
            {
                this.RemoveCallbacks(_postRemoveView);
            }

            var map = _view as MapBoxMapProvider;

            if (map != null && visibility == ViewStates.Visible && map.Map.Parent == null)
            {
                // The map is reattached and started when this view becomes visible again.
                this.AddView(map.Map);
                map.OnStart();
            }

            base.OnVisibilityChanged(changedView, visibility);

            if (map != null && visibility != ViewStates.Visible && map.Map.Parent != null)
            {
                if (_postRemoveView == null)
                {
                    // The runnable reads _view and the map's parent when it runs, not when it was
                    // posted, so a provider replaced or already detached in the meantime is
                    // skipped.
                    _postRemoveView = new ActionRunnable(() =>
                    {
                        var m = _view as MapBoxMapProvider;
                        if (m != null && m.Map.Parent != null)
                        {
                            m.OnStop();
                            this.RemoveView(m.Map);
                        }
                    });
                }
                // Posting defers the stop and removal until after the current visibility dispatch,
                // instead of changing children during it.
                this.Post(_postRemoveView);
            }
        }

        /// <summary>
        /// On attach, restarts the MapBox provider if its map still has a parent.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            var map = _view as MapBoxMapProvider;

            if (map != null && map.Parent != null)
            {
                map.OnStart();
            }
        }

        /// <summary>
        /// Cancels any pending removal and stops an attached MapBox provider before detaching.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            if (_postRemoveView != null)
            {
                this.RemoveCallbacks(_postRemoveView);
            }
            var map = _view as MapBoxMapProvider;

            if (map != null && map.Parent != null)
            {
                map.OnStop();
            }
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// Raises the shared CaptionFilterGroupChanged event on every set, even when the value is
        /// unchanged.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                var handler = CaptionFilterGroupChanged;
                if (handler != null)
                    handler(this, System.EventArgs.Empty);
            }
        }

        public event EventHandler CaptionFilterGroupChanged;

        /// <summary>
        /// Raises the same shared event as Caption on every set.
        /// </summary>
        public FilterGroup FilterGroup
        {
            get { return _filterGroup; }
            set
            {
                _filterGroup = value;
                var handler = CaptionFilterGroupChanged;
                if (handler != null)
                    handler(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reports a Cleared change. It is subject to the same suppression as the search bar
        /// events.
        /// </summary>
        public void RaiseFilterChanged()
        {
            OnFilterChanged(new FilterChangedEventArgs(FilterChangeKind.Cleared));
        }

        /// <summary>
        /// Returns the trimmed search text, or an empty string when there is no search bar or no
        /// text.
        /// </summary>
        public string FilterText
        {
            get
            {
                if (_searchBar != null)
                {
                    var s = _searchBar.Text;
                    if (s != null)
                        return s.Trim();
                }
                return string.Empty;
            }
        }

        public string EmptyFilterText
        {
            get { return _EmptyFilterText; }
            set
            {
                _EmptyFilterText = value;
                if (_searchBar != null)
                {
                    _searchBar.Hint = _EmptyFilterText;
                }
            }
        }

        /// <summary>
        /// Suppression only works because the search bar raises Changed synchronously inside the
        /// Text assignment. Without a search bar the text is dropped.
        /// </summary>
        public void SetFilterText(string text, bool raiseChangeEvent)
        {
            if (_searchBar != null)
            {
                _ignoreFilterChangedEvent = !raiseChangeEvent;
                _searchBar.Text = text ?? string.Empty;
                _ignoreFilterChangedEvent = false;
            }
        }

        /// <summary>
        /// The first time this turns on, it builds the search bar; later changes only toggle its
        /// visibility. The bar is added here only when the map exists, otherwise ShowMap adds it.
        /// </summary>
        public bool IsFilterVisible
        {
            get { return _isFilterVisible; }
            set
            {
                if (_isFilterVisible != value)
                {
                    _isFilterVisible = value;
                    if (_searchBar == null && _isFilterVisible)
                    {
                        _searchBar = new SearchBar(Context, ImeAction.Go) { Hint = _EmptyFilterText, };
                        _searchBar.Changed += OnSearchBarChanged;
                        using (var backgr = new ColorDrawable(Design.AppColors.ListBackground))
                        {
                            // With a scale of 1, d is 3: corner radius 3, a 3 px inset so the list
                            // colour shows as a border, and padding of 6 after doubling.
                            int d = Platform.Scale(3);
                            using (var cursor = new ShapeDrawable(new RoundRectShape(new float[] { d, d, d, d, d, d, d, d }, null, null)))
                            {
                                cursor.Paint.Color = Design.AppColors.SearchBackground;
                                using (var field = new LayerDrawable(new Drawable[] { backgr, cursor }))
                                {
                                    // Layer 1 is the rounded field; insetting it lets layer 0, the
                                    // list background, show around its edge.
                                    field.SetLayerInset(1, d, d, d, d);
                                    _searchBar.Background = field;
                                }
                            }
                            d *= 2;
                            _searchBar.SetPadding(d, d, d, d);
                        }

                        if (_view != null)
                        {
                            AddView(_searchBar, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                            this.BringChildToFront(_searchBar);
                        }
                    }
                    else if (_searchBar != null)
                        _searchBar.Visibility = _isFilterVisible ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        public event EventHandler<FilterChangedEventArgs> FilterChanged;

        protected virtual void OnFilterChanged(FilterChangedEventArgs args)
        {
            if (!_ignoreFilterChangedEvent)
            {
                var handler = FilterChanged;
                if (handler != null)
                    handler(this, args);
            }
        }

        /// <summary>
        /// Typing maps to CoordnatesOnly and finishing an edit maps to DataChanged. Any other
        /// change kind raises nothing.
        /// </summary>
        void OnSearchBarChanged(object sender, SearchBar.SearchBarChangedEventArgs e)
        {
            FilterChangeKind changeType;
            switch (e.Type)
            {
                case Renvaren.UI.MonoDroid.SearchBar.ChangeType.TextChanged:
                    changeType = FilterChangeKind.CoordnatesOnly;
                    break;
                case SearchBar.ChangeType.EditingEnded:
                    changeType = FilterChangeKind.DataChanged;
                    break;
                default:
                    return;
            }

            OnFilterChanged(new FilterChangedEventArgs(changeType));
        }

        /// <summary>
        /// Created lazily with this view as its delegate, so changes to the collection call back
        /// into the IMapAnnotationDelegete methods below.
        /// </summary>
        public MapAnnotationCollection Annotations
        {
            get
            {
                if (_annotations == null)
                    _annotations = new MapAnnotationCollection(this);
                return _annotations;
            }
        }

        /// <summary>
        /// Adding annotations creates and shows the map if needed.
        /// </summary>
        void IMapAnnotationDelegete.OnAnnotationsAdded(IList<MapAnnotation> annotations)
        {
            if (ShowMap())
            {
                _view.OnAnnotationsAdded(annotations);
            }
        }

        void IMapAnnotationDelegete.OnAnnotationRemoved(MapAnnotation ann)
        {
            // Selection is cleared before removal, so the provider and listeners never keep a
            // removed annotation selected. A null ann clears the selection too.
            if ((ann == null) || SelectedAnnotation == ann)
                SelectedAnnotation = null;
            if (ShowMap())
            {
                _view.OnAnnotationRemoved(ann);
            }
        }

        /// <summary>
        /// oldAnn must be non-null, since Equals is called on it.
        /// </summary>
        void IMapAnnotationDelegete.UpdateAnnotation(MapAnnotation oldAnn, MapAnnotation ann)
        {
            if (ShowMap())
            {
                if (oldAnn.Equals(_selectedAnnotation))
                {
                    _view.DeselectAnnotation(oldAnn);
                    // The field is cleared directly so the setter below sees a change and
                    // reselects the new annotation, raising AnnotationSelected.
                    _selectedAnnotation = null;
                    _view.OnAnnotationUpdated(oldAnn, ann);
                    SelectedAnnotation = ann;
                }
                else
                    _view.OnAnnotationUpdated(oldAnn, ann);
            }
        }

        /// <summary>
        /// Acts only when the value differs under !=. When switching, the old annotation is
        /// deselected before the new one is selected. Without a provider the value is only stored.
        /// Listeners get this view as sender.
        /// </summary>
        public MapAnnotation SelectedAnnotation
        {
            get { return _selectedAnnotation; }
            set
            {
                if (_selectedAnnotation != value)
                {
                    if (_view != null)
                    {
                        if (value != null)
                        {
                            if (_selectedAnnotation != null)
                                _view.DeselectAnnotation(_selectedAnnotation);
                            _view.SelectAnnotation(value);
                        }
                        else
                            _view.DeselectAnnotation(_selectedAnnotation);
                    }

                    _selectedAnnotation = value;
                    var handler = AnnotationSelected;
                    if (handler != null)
                        handler(this, new MapAnnotationEventArgs(value, false, false));
                }
            }
        }

        public int ZoomLevel
        {
            get
            {
                if (_view != null)
                {
                    return _view.ZoomLevel;
                }
                else
                    return _initialZoomLevel;
            }
            set
            {
                // Setting the zoom creates and shows the map if needed.
                if (ShowMap())
                {
                    _view.ZoomLevel = value;
                }
                else
                    _initialZoomLevel = value;
            }
        }

        public event EventHandler RegionChanged;

        void OnRegionChanged(object sender, EventArgs args)
        {
            // Any region change cancels a pending first-fix centring from MarkCurrentLocation.
            _moveToMyLocation = false;
            var handler = RegionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        void OnMapClick(object sender, System.EventArgs args)
        {
            // A tap on the map itself clears the selection.
            SelectedAnnotation = null;
        }

        /// <summary>
        /// Lists the style display names from args.Styles.Values. The chosen index i is mapped back
        /// to the key at the same position through ElementAt, so both rely on the dictionary's
        /// enumeration order. Form must be set.
        /// </summary>
        void OnMapWillChange(object sender, StyleEventArgs args)
        {
            _changeSatelliteButton = false;
            Form.MessageBox(
                (i) =>
                {
                    _view.SetStyle(args.Styles.ElementAt(i).Key);
                },
                "Choose style",
                true,
                "cancel",
                args.Styles.Values.ToArray());
        }

        public event EventHandler<MapAnnotationEventArgs> AnnotationSelected;
        protected virtual void OnAnnotationSelected(object sender, MapAnnotationEventArgs args)
        {
            // Provider selections go through the setter, which keeps the provider and listeners in
            // step; null args clears the selection.
            SelectedAnnotation = args != null ? args.Annotation : null;
        }

        public event EventHandler<MapAnnotationEventArgs> AnnotationCallout;
        void OnAnnotationCallout(object sender, MapAnnotationEventArgs e)
        {
            var handler = AnnotationCallout;
            if (handler != null)
                handler(this, e);
        }

        public event Action<double, double> CurrentLocationChanged;

        void OnCurrentLocationChanged(double lat, double lon)
        {
            var handler = CurrentLocationChanged;
            if (handler != null)
                handler(lat, lon);
        }

        /// <summary>
        /// Requires the provider; unlike GetRegion, this does not check for a missing map.
        /// </summary>
        public bool GetCenter(out double  latitude, out double  longitude)
        {
            return _view.GetCenter(out latitude, out longitude);
        }

        public void SetCenter(double latitude, double longitude, int zoomLevel, bool animate)
        {
            if (ShowMap())
            {
                _view.SetCenter(latitude, longitude, zoomLevel, animate);
            }
        }

        /// <summary>
        /// Does not create the map. Without one it returns false with all bounds set to NaN.
        /// </summary>
        public bool GetRegion(out double minLat, out double minLon, out double maxLat, out double maxLon)
        {
            if (_view != null)
            {
                _view.GetRegion(out minLat, out minLon, out maxLat, out maxLon);
                return true;
            }
            minLat = maxLat = minLon = maxLon = double.NaN;
            return false;
        }

        public void SetRegion(double minLat, double minLon, double maxLat, double maxLon, bool animate)
        {
            if (ShowMap())
            {
                _view.SetRegion(minLat, minLon, maxLat, maxLon, animate);
            }
        }

        /// <summary>
        /// Creates the map, then asks for coarse and fine location only if the location layer is
        /// off. Either permission being granted is enough, as long as both results come back. It
        /// then enables the layer, arms first-fix centring and subscribes to fixes.
        /// </summary>
        public void MarkCurrentLocation(string markerTitle, string markerSubtitle)
        {
            ShowMap();
            if (!_view.MyLocationEnabled)
            {
                BaseActivity.Instance.CheckPermissions(
                     new string[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation },
                            (p, r) =>
                            {
                                if (r.Length == 2 && (r[0] == Permission.Granted || r[1] == Permission.Granted))
                                {
                                    _moveToMyLocation = true;
                                    _view.MyLocationEnabled = true;
                                    _view.MyLocationChange += OnMyLocationChange;
                                }
                            });
            }

        }

        /// <summary>
        /// Only the first fix after enabling centres the map, animated and with a zoom argument of
        /// 0. Every fix raises CurrentLocationChanged.
        /// </summary>
        void OnMyLocationChange(object sender, LocationChangerArgs e)
        {
            var coords = e.Location;
            var lat = coords.Latitude;
            var lon = coords.Longitude;
            if (_moveToMyLocation)
            {
                _moveToMyLocation = false;
                SetCenter(lat, lon, 0, true);
            }
            OnCurrentLocationChanged(lat, lon);
        }

        /// <summary>
        /// The first call creates the label; later calls update its text and bring it to the front.
        /// The map and satellite button are hidden, but the location and list buttons are left as
        /// they are. ShowMap reverses this.
        /// </summary>
        public void ShowNoDataMessage(string text)
        {
            if (_NoMapData == null)
            {
                _NoMapData = new TextView(Context) { Text = text, Gravity = GravityFlags.Center };
                _NoMapData.SetTextSize(ComplexUnitType.Px, Platform.Scale(16.0f));
                _NoMapData.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
                _NoMapData.SetBackgroundColor(Color.White);
                _NoMapData.SetTextColor(Color.Navy);
                AddView(_NoMapData);
            }
            else
            {
                _NoMapData.Text = text;
                _NoMapData.Visibility = ViewStates.Visible;
                _NoMapData.BringToFront();
            }
            this.RequestLayout();
            if (_view != null)
                _view.Visibility = ViewStates.Gone;
            if (_satelliteModeBtn != null)
                _satelliteModeBtn.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The handler receives the geographic point of the next touch-down and is used once.
        /// </summary>
        public void GrabTouch(System.Action<double, double> handler)
        {
            _grabTouchHandler = handler;
        }

        /// <summary>
        /// On touch-down with a handler set, the touch point is made relative to the provider view
        /// and converted to latitude and longitude. If that works, the handler runs and the gesture
        /// is intercepted, so the map does not receive it. The handler is cleared either way. The
        /// parent is then told not to intercept, so scrolling containers don't take map drags.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            bool res = base.OnInterceptTouchEvent(ev);
            if ((ev.Action & MotionEventActions.Mask) == MotionEventActions.Down)
            {
                if (_grabTouchHandler != null)
                {
                    if (_view != null)
                    {
                        // The provider object itself must be an Android View for this cast.
                        var view = (Android.Views.View)_view;
                        var x = ev.GetX() - view.Left;
                        var y = ev.GetY() - view.Top;
                        double lat, lon;
                        if (_view.ScreenToGeoPoint(x, y, out lat, out lon))
                        {
                            _grabTouchHandler(lat, lon);
                            res = true;
                        }
                    }
                    _grabTouchHandler = null;
                }
                var parent = this.Parent;
                if (parent != null)
                    parent.RequestDisallowInterceptTouchEvent(true);
            }
            return res;
        }

        public event EventHandler ListButtonClicked;

        /// <summary>
        /// The first time this turns on, it creates the list button, measured at its image size;
        /// later changes only toggle visibility.
        /// </summary>
        public bool IsListButtonVisible
        {
            get { return _isListButtonVisible; }
            set
            {
                if (value != _isListButtonVisible)
                {
                    _isListButtonVisible = value;

                    if (_isListButtonVisible && _listBtn == null)
                    {
                        _listBtn = new Button(Context);
                        var img = BaseForm.ImageProvider.GetImage("Controls", "FilterList.png", 0);
                        using (var drawable = new BitmapDrawable(img))
                        {
                            _listBtn.Background = drawable;
                            _listBtn.Measure(MeasureSpec.MakeMeasureSpec(img.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(img.Height, MeasureSpecMode.Exactly));
                        }
                        _listBtn.Click += OnListButtonClick;  
                        AddView(_listBtn);
                    }

                    if (_listBtn != null)
                    {
                        _listBtn.Visibility = _isListButtonVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises the list button click with this view as sender.
        /// </summary>
        void OnListButtonClick(object sender, EventArgs e)
        {
            var handler = ListButtonClicked;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Converts the pin size from pixels to degrees using the current region span per pixel.
        /// For example, a 0.1° latitude span over 1000 px with a 60 px pin gives 0.006. Without a
        /// map the bounds are NaN, so the result is NaN.
        /// </summary>
        public GvmPoint SignificantDistance
        {
            get
            {
                UpdatePinSize();

                double minLat, minLon, maxLat, maxLon;
                this.GetRegion(out minLat, out minLon, out maxLat, out maxLon);
                var sizeLat = maxLat - minLat;
                var sizeLon = maxLon - minLon;

                return new GvmPoint(System.Math.Abs(_pinH * sizeLat / this.Height), System.Math.Abs(_pinW * sizeLon / this.Width));
            }
        }

        /// <summary>
        /// Loads the cluster pin once and adds a 20% margin: a 50×40 icon gives 60×48. If no icon
        /// is found, the size stays zero and is retried on the next call.
        /// </summary>
        void UpdatePinSize()
        {
            if (_pinW <= 0)
            {
                string iconName = "Controls.ClusterPin.png";

                var pinIcon = BaseForm.ImageProvider.GetImage(iconName, 0);
                if (pinIcon != null)
                {
                    _pinW = (int)(pinIcon.Width * 1.2);
                    _pinH = (int)(pinIcon.Height * 1.2);
                }
            }
        }

        /// <summary>
        /// Hides the spinner when disposed. The Handle check skips a ProgressBar whose native peer
        /// is already gone, for example after this view's Dispose.
        /// </summary>
        class WaitRingDisposable : System.IDisposable
        {
            ProgressBar _ring;
            public WaitRingDisposable(ProgressBar ring)
            {
                _ring = ring;
            }

            public void Dispose()
            {
                if (_ring.Handle != System.IntPtr.Zero)
                    _ring.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Creates one indeterminate spinner on first use and shows it again on later calls. All
        /// callers share that one spinner, so the first returned handle disposed hides it for
        /// everyone.
        /// </summary>
        public System.IDisposable ShowWait()
        {
            if (_wait == null)
            {
                _wait = new ProgressBar(Context, null, Android.Resource.Attribute.ProgressBarStyleSmall);
                _wait.Indeterminate = true;
                AddView(_wait);
                _wait.BringToFront();
                RequestLayout();
            }
            else
                _wait.Visibility = ViewStates.Visible;
            return new WaitRingDisposable(_wait);
        }
    }
}
