/*
 * Hosts a Google Maps view that shows annotations as markers, forwards map events, and draws
 * driving routes. The GoogleMap arrives later through OnMapReady, so until then calls save their
 * work in pending fields (region, camera update, queued markers, selection, route polyline
 * options), and OnMapReady applies and clears them. Routes are fetched from the Directions web
 * service on a background Java thread in chunks. The nested DirectionsResult merges the chunk
 * responses, and the route is posted back to the UI thread to draw a polyline and raise
 * DirectionsFound. Marker icons are cached per image and label, and released on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Org.Json;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Acts as its own info window adapter and map-ready callback, so the GoogleMap is wired back
	/// into this same object.
	/// </summary>
	public class DefaultMapProvider : Android.Gms.Maps.MapView, IMapProvider, GoogleMap.IInfoWindowAdapter, IOnMapReadyCallback
	{
		public event EventHandler MapRegionChanged;
		public event EventHandler MapClicked;
		public event EventHandler<LocationChangerArgs> MyLocationChange;
		public event EventHandler<MapAnnotationEventArgs> AnnotationSelected;
		public event EventHandler<MapAnnotationEventArgs> AnnotationCalloutTapped;
		public event EventHandler<MapDirectionsFoundArgs> DirectionsFound;

		/// <summary>
		/// Shared annotation list; each annotation's UIElement holds its Marker once one is added,
		/// and FindAnnotation scans this list to map markers back to annotations.
		/// </summary>
		MapAnnotationCollection _annotations;
		bool _myLocationEnabled;
		MapAnnotation _selectAnnotation;
		GoogleMap _map;
		LatLngBounds _initialRegion;
		LatLng _initialCenter;
		/// <summary>
		/// Zoom applied in OnMapReady when no region was requested before the map was ready.
		/// </summary>
		int _initialZoomLevel = 3;
		/// <summary>
		/// Shared by whichever pending camera request was stored last; OnMapReady resets it after
		/// use.
		/// </summary>
		bool _initAnimate;
		PolylineOptions _directionPolylineOpts;
		Polyline _directionsPolyline;
		/// <summary>
		/// Keyed by image name plus optional "#label", so annotations with the same image and label
		/// share one descriptor.
		/// </summary>
		Dictionary<string, BitmapDescriptor> _markerImages;
		MapInfoWindow _infoWindowView;
		/// <summary>
		/// The fetch currently in progress; a newer ShowDirections call replaces and interrupts it.
		/// </summary>
		global::Java.Lang.Thread _directionsThread;
		/// <summary>
		/// Markers built before the map was ready, added and cleared by OnMapReady.
		/// </summary>
		List<KeyValuePair<MapAnnotation, MarkerOptions>> _markers;
		CameraUpdate _initCameraUpdate;

		public DefaultMapProvider(Android.Content.Context context, MapAnnotationCollection annotations)
			: base(context)
		{
			// Until the callback delivers the map, _map stays null and the methods below queue
			// their work instead of touching the map.
			this.GetMapAsync(this);

			_annotations = annotations;
			_markerImages = new Dictionary<string, BitmapDescriptor>();
			_markers = new List<KeyValuePair<MapAnnotation, MarkerOptions>>();

		}


		/// <summary>
		/// The polyline is removed while the map still exists, and the handlers are unhooked before
		/// the map is disposed; the polyline wrapper itself is disposed afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_directionsThread != null)
				{
					_directionsThread.Interrupt();
				}
				if (_directionPolylineOpts != null)
				{
					_directionPolylineOpts.Dispose();
					_directionPolylineOpts = null;
				}
				if (_markerImages != null)
				{
					foreach (BitmapDescriptor bmp in _markerImages.Values)
						bmp.Dispose();
					_markerImages = null;
				}
				if (_infoWindowView != null)
				{
					_infoWindowView.Dispose();
					_infoWindowView = null;
				}
				if (_map != null)
				{
					if (_directionsPolyline != null)
						_directionsPolyline.Remove();
					_map.InfoWindowClick -= OnAnnotationCallout;
					_map.MarkerClick -= OnMarkerClick;
					_map.MapClick -= OnMapClick;
					_map.CameraChange -= OnRegionChanged;
					_map.MyLocationChange -= OnMyLocationChanged;

					_map.Dispose();
					_map = null;
				}

				if (_directionsPolyline != null)
				{
					_directionsPolyline.Dispose();
					_directionsPolyline = null;
				}

			}
			base.Dispose(disposing);
		}

		#region IMapProvider Members

		public void OnStart() { }
		public void OnStop() { }

		public bool SatMode
		{
			get
			{
				// Reads false before the map is ready, and the setter's value is dropped then,
				// because nothing queues it.
				return _map != null && _map.MapType == GoogleMap.MapTypeSatellite;
			}
			set
			{
				if (_map != null)
					_map.MapType = value ? GoogleMap.MapTypeSatellite : GoogleMap.MapTypeNormal;
			}
		}
		public int ZoomLevel
		{
			get
			{
				if (_map != null)
					return (int)_map.CameraPosition.Zoom;
				else
					return -1;
			}
			set
			{
				SetZoomLevel(value);
			}
		}

		public bool ScrollEnabled { get; set; }

		public bool ZoomEnabled { get; set; }

		public bool MyLocationEnabled
		{
			get
			{
				return _myLocationEnabled;
			}
			set
			{
				// Stored even without a map, so OnMapReady can copy it onto the map later.
				if (_myLocationEnabled != value)
				{
					_myLocationEnabled = value;
					if (_map != null)
						_map.MyLocationEnabled = _myLocationEnabled;
				}
			}
		}

		Android.Views.View IMapProvider.Map
		{
			get { return this; }
		}

		/// <summary>
		/// A negative zoom keeps the current zoom level (see the private SetCenter).
		/// </summary>
		public void SetCenter(double latitude, double longitude, int zoom, bool animate)
		{
			LatLng latlng = new LatLng(latitude, longitude);
			SetCenter(latlng, zoom, animate);
		}

		public bool GetCenter(out double latitude, out double longitude)
		{
			if (_map != null)
			{
				LatLng latlng = _map.CameraPosition.Target;
				latitude = latlng.Latitude;
				longitude = latlng.Longitude;
				return true;
			}
			else
			{
				// NaN coordinates mark that no map is available yet.
				latitude = longitude = double.NaN;
				return true;
			}
		}

		public bool GetRegion(out double minLat, out double minLon, out double maxLat, out double maxLon)
		{
			if (_map != null)
			{

				// Bounding box of the visible area: southwest supplies the minimums, northeast the
				// maximums.
				LatLngBounds bounds = _map.Projection.VisibleRegion.LatLngBounds;
				LatLng southwest = bounds.Southwest;
				LatLng northeast = bounds.Northeast;
				minLat = southwest.Latitude;
				maxLat = northeast.Latitude;
				minLon = southwest.Longitude;
				maxLon = northeast.Longitude;
				return true;
			}
			else
			{
				minLat = minLon = maxLat = maxLon = double.NaN;
				return false;
			}
		}

		public bool SetRegion(double minLat, double minLon, double maxLat, double maxLon, bool animate)
		{
			LatLng southwest = new LatLng(minLat, minLon);
			LatLng northeast = new LatLng(maxLat, maxLon);
			LatLngBounds latlngBounds = new LatLngBounds(southwest, northeast);
			if (_map != null)
			{
				SetRegion(latlngBounds, animate);
			}
			else
			{
				// Before the map is ready the latest region wins: earlier pending region, center
				// and camera update are discarded.
				if (_initialRegion != null)
					_initialRegion.Dispose();
				if (_initialCenter != null)
				{
					_initialCenter.Dispose();
					_initialCenter = null;
				}
				if (_initCameraUpdate != null)
				{
					_initCameraUpdate.Dispose();
					_initCameraUpdate = null;
				}
				_initialRegion = latlngBounds;
				_initAnimate = animate;
			}
			return true;
		}

		public bool ScreenToGeoPoint(float x, float y, out double lat, out double lon)
		{
			if (_map == null)
			{
				lat = lon = 0;
				return false;
			}
			// Screen coordinates are truncated to whole pixels.
			using (Point p = new Point((int)x, (int)y))
			using (LatLng l = _map.Projection.FromScreenLocation(p))
			{
				lat = l.Latitude;
				lon = l.Longitude;
				return true;
			}
		}

		/// <summary>
		/// Takes a flat array of latitude/longitude pairs. Any existing route is cleared first, so
		/// passing null or an invalid array just erases the route.
		/// </summary>
		public void ShowDirections(bool showRegion, double[] coordinates)
		{
			if (_directionsPolyline != null)
			{
				_directionsPolyline.Remove();
				_directionsPolyline.Dispose();
				_directionsPolyline = null;
			}
			if (_directionPolylineOpts != null)
			{
				_directionPolylineOpts.Dispose();
				_directionPolylineOpts = null;
			}

			if (coordinates == null)
				return;
			int coordLen = coordinates.Length;
			// At least two points (four values) and complete pairs are required.
			if (coordLen < 4 || coordLen % 2 == 1)
				return;

			List<string> requests = new List<string>();
			// Each request covers up to 10 points, and the next one starts at the previous
			// request's last point so the legs join. For 24 values (12 points): points 0–9 first,
			// then i=18 gives points 9–11, and i=22 ends the loop.
			for (int i = 0; i < coordLen - 2; )
			{
				int len = Math.Min(coordLen - i, 20); // max 10 points, reusing 1
				requests.Add(GenDirectionsReqUrl(coordinates, i, len));
				i += len - 2;
			}

			Java.Lang.Thread thread = null;
			thread = new Java.Lang.Thread(() =>
		   {
			   try
			   {
				   DirectionsResult result = new DirectionsResult();
				   foreach (string req in requests)
				   {
					   using (Java.Net.URL url = new Java.Net.URL(req))
					   using (global::System.IO.Stream content = url.OpenStream())
					   using (global::System.IO.StreamReader reader = new global::System.IO.StreamReader(content))
					   {
						   string json = reader.ReadToEnd();
						   // Stops without raising any event if the view's Java peer is gone, this
						   // fetch was superseded, or a response carried an error.
						   if (Handle == IntPtr.Zero || thread.IsInterrupted || result.AddResponse(json) != null)
							   return;
					   }
				   }
				   // Post runs the drawing on the UI thread, where map objects must be touched.
				   base.Post(() => OnDirectionsResolved(showRegion, result));
			   }
			   catch { }
			   finally
			   {
				   // Clears the field only if no newer fetch has replaced this thread in the
				   // meantime.
				   if (_directionsThread == thread)
					   _directionsThread = null;
				   thread.Dispose();
			   }
		   });
			// The field is swapped before interrupting, so the older thread sees it is no longer
			// current; it notices the interrupt at its next check after a response is read.
			Java.Lang.Thread prevThread = _directionsThread;
			_directionsThread = thread;
			if (prevThread != null)
				prevThread.Interrupt();
			thread.Start();
		}

		public void OnAnnotationsAdded(IEnumerable<MapAnnotation> annotations)
		{
			foreach (MapAnnotation ann in annotations)
			{
				MarkerOptions option = new MarkerOptions();
				option.SetPosition(new LatLng(ann.Latitude, ann.Longitude));
				option.SetTitle(ann.Title);
				option.SetSnippet(ann.Subtitle);
				MapAnnotationCluster clusterAnn = ann as MapAnnotationCluster;
				BitmapDescriptor img = GetAnnotationIcon(ann);
				option.SetIcon(img);
				// Cluster icons are centered on the coordinate; other pins are anchored at their
				// bottom-center so the tip marks the spot.
				option.Anchor(0.5f, clusterAnn != null ? 0.5f : 1);
				option.Visible(true);
				if (_map == null)
					_markers.Add(new KeyValuePair<MapAnnotation, MarkerOptions>(ann, option));
				else
					ann.UIElement = _map.AddMarker(option);
			}
		}

		/// <summary>
		/// A null annotation means remove everything.
		/// </summary>
		public void OnAnnotationRemoved(MapAnnotation ann)
		{
			if (ann == null)
			{
				// When a route is drawn, markers are removed one by one so the polyline stays;
				// otherwise Clear wipes the whole map.
				if (_directionsPolyline != null)
				{
					foreach (MapAnnotation a in _annotations)
					{
						Marker m = a.UIElement as Marker;
						if (m != null)
						{
							m.Remove();
							m.Dispose();
							a.UIElement = null;
						}
					}
				}
				else
				{
					if (_map != null)
						_map.Clear();
					_markers.Clear();
					GC.Collect();
				}
			}
			else
			{
				// Also drops the annotation's queued marker if the map was not ready yet.
				_markers.RemoveAll(kv => kv.Key == ann);
				Marker m = ann.UIElement as Marker;
				if (m != null)
				{
					m.Remove();
					m.Dispose();
					ann.UIElement = null;
				}
			}
		}

		/// <summary>
		/// Hands the existing marker over from the old annotation to the new one. The icon is
		/// rebuilt only when the label or image changed, and a null marker stays null.
		/// </summary>
		public void OnAnnotationUpdated(MapAnnotation oldAnn, MapAnnotation ann)
		{
			bool updateIcon = ann.MarkerLabel != oldAnn.MarkerLabel || ann.MarkerImage != oldAnn.MarkerImage;
			Marker m = oldAnn.UIElement as Marker;
			if (m != null)
			{
				m.Title = ann.Title;
				m.Snippet = ann.Subtitle;
				if (updateIcon)
					m.SetIcon(GetAnnotationIcon(ann));
			}
			if (m != null)
				m.Position = new LatLng(ann.Latitude, ann.Longitude);
			ann.UIElement = m;
		}

		public bool SetZoomLevel(int zoom)
		{
			// Animated; before the map is ready nothing happens and false is returned.
			if (_map != null)
				_map.AnimateCamera(CameraUpdateFactory.ZoomTo(zoom));
			return _map != null;
		}

		public void SelectAnnotation(MapAnnotation annotation)
		{
			// Null hides every open info window instead of selecting.
			if (annotation == null)
			{
				foreach (MapAnnotation ann in _annotations)
				{
					Marker m = ann.UIElement as Marker;
					if (m != null && m.IsInfoWindowShown)
						m.HideInfoWindow();
				}
			}
			else
			{
				if (_map != null)
				{
					Marker m = annotation.UIElement as Marker;
					if (m != null)
						m.ShowInfoWindow();
				}
				else
				{
					// Only the last request is kept; OnMapReady replays it.
					_selectAnnotation = annotation;
				}
			}
		}

		public void DeselectAnnotation(MapAnnotation annotation)
		{
			Marker m = annotation.UIElement as Marker;
			// The handle check skips markers whose Java peer is already gone.
			if (m != null && m.Handle != IntPtr.Zero && m.IsInfoWindowShown)
				m.HideInfoWindow();
			if (annotation == _selectAnnotation)
				_selectAnnotation = null;
		}

		public void MoveToCurrentLocation()
		{
		}

		#endregion

		/// <summary>
		/// Order matters. A pending region beats a pending center, which beats the default zoom. A
		/// pending camera update from SetCenter is applied after that and so overrides it. Queued
		/// markers are then added, and the selection is replayed last because it needs each
		/// annotation's marker.
		/// </summary>
		public void OnMapReady(GoogleMap googleMap)
		{
			_map = googleMap;
			_map.MyLocationEnabled = MyLocationEnabled;
			_map.InfoWindowClick += OnAnnotationCallout;
			_map.MarkerClick += OnMarkerClick;
			_map.MapClick += OnMapClick;
			_map.CameraChange += OnRegionChanged;
			_map.MyLocationChange += OnMyLocationChanged;
			_map.SetInfoWindowAdapter(this);
			if (_initialRegion != null)
			{
				SetRegion(_initialRegion, _initAnimate);
				_initialRegion.Dispose();
				_initialRegion = null;
				_initAnimate = false;
			}
			else if (_initialCenter != null)
			{
				SetCenter(_initialCenter, _initialZoomLevel, _initAnimate);
				_initialCenter.Dispose();
				_initialCenter = null;
				_initAnimate = false;
			}
			else
				ZoomLevel = _initialZoomLevel;

			if (_directionPolylineOpts != null)
			{
				_directionsPolyline = _map.AddPolyline(_directionPolylineOpts);
				_directionPolylineOpts.Dispose();
				_directionPolylineOpts = null;
			}

			if (_initCameraUpdate != null)
			{
				if (_initAnimate)
					_map.AnimateCamera(_initCameraUpdate);
				else
					_map.MoveCamera(_initCameraUpdate); 
				_initCameraUpdate.Dispose();
				_initCameraUpdate = null;
				_initAnimate = false;
			}
			if (_markers.Count > 0)
			{
				foreach (var mkr in _markers)
				{
					MapAnnotation ann = mkr.Key;
					ann.UIElement = _map.AddMarker(mkr.Value);
				}
				_markers.Clear();
			}

			if (_selectAnnotation != null)
			{
				// Markers were added just above, so UIElement is set and the info window can open.
				SelectAnnotation(_selectAnnotation);
				_selectAnnotation = null;
			}
		}

		void OnRegionChanged(object sender, GoogleMap.CameraChangeEventArgs e)
		{
			var handler = MapRegionChanged;
			if (handler != null)
				handler(this, e);
		}

		void OnMapClick(object sender, GoogleMap.MapClickEventArgs args)
		{
			var handler = MapClicked;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		void OnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs args)
		{
			Marker marker = args.Marker;
			if (marker != null)
			{
				var handler = AnnotationSelected;

				// Tapping a marker whose info window is already open closes it and raises
				// AnnotationSelected with null arguments: no annotation is selected.
				if (marker.IsInfoWindowShown)
				{
					// Tapping a marker whose info window is already open closes it and raises
					// AnnotationSelected with null arguments.
					if (handler != null)
						handler(this, null);
					marker.HideInfoWindow();
				}
				else
				{
					MapAnnotation ann = FindAnnotation(marker);
					if (ann != null && handler != null)
						handler(this, new MapAnnotationEventArgs(ann, false, false));
					marker.ShowInfoWindow();
				}
			}
		}

		void OnAnnotationCallout(object sender, GoogleMap.InfoWindowClickEventArgs e)
		{
			Marker marker = e.Marker;
			var handler = AnnotationCalloutTapped;
			if (marker != null && handler != null)
			{
				MapAnnotation a = FindAnnotation(marker);
				// Only annotations that have a callout raise AnnotationCalloutTapped.
				if (a != null && a.HasCallout)
					handler(this, new MapAnnotationEventArgs(a, true, true));
			}
		}

		void OnMyLocationChanged(object sender, GoogleMap.MyLocationChangeEventArgs e)
		{
			var handler = MyLocationChange;
			if (handler != null)
				handler(this, new LocationChangerArgs() { Location = e.Location });
		}

		void SetRegion(LatLngBounds latlngBounds, Boolean animate)
		{
			// Fits the bounds into the view's pixel size with no padding. This needs a laid-out
			// view and a non-null map, which the callers check.
			CameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(latlngBounds, Width, Height, 0);
			if (animate)
				_map.AnimateCamera(cu);
			else
				_map.MoveCamera(cu);
		}

		void SetCenter(LatLng latlng, int zoomLevel, bool animate)
		{
			// A negative zoom keeps the current zoom and moves only the target.
			CameraUpdate cu = zoomLevel >= 0 ? CameraUpdateFactory.NewLatLngZoom(latlng, zoomLevel) : CameraUpdateFactory.NewLatLng(latlng);
			if (_map == null)
			{
				// The stored update overrides the region or default zoom when OnMapReady applies
				// it.
				_initCameraUpdate = cu;
				_initAnimate = animate;
			}
			else
			{
				if (animate)
					_map.AnimateCamera(cu);
				else
					_map.MoveCamera(cu);
			}
		}

		BitmapDescriptor GetAnnotationIcon(MapAnnotation ann)
		{
			string imageName = ann.MarkerImage ?? string.Empty;
			string label = ann.MarkerLabel;
			// E.g. image "a.png" with label "7" gives the key "a.png#7"; without a label the key
			// is just the image name.
			string hash = string.IsNullOrEmpty(label) ? imageName : imageName + "#" + label;
			BitmapDescriptor result;
			if (!_markerImages.TryGetValue(hash, out result))
			{
				int size = Platform.Scale(32);
				Bitmap bmp = null;
				if (!string.IsNullOrEmpty(imageName))
					bmp = BaseForm.ImageProvider.GetTaggedImage(imageName, label, size);
				if (bmp == null)
					bmp = BaseForm.ImageProvider.GetTaggedImage("Controls.pinRed.png", label, size);
				result = BitmapDescriptorFactory.FromBitmap(bmp);
				_markerImages[hash] = result;
			}
			return result;
		}

		#region GoogleMap.IInfoWindowAdapter Members

		/// <summary>
		/// Because GetInfoWindow returns null, the map keeps its default frame and uses this view
		/// as the contents. One view is reused for every marker and refilled on each call. The icon
		/// appears only for annotations with a callout: an arrow for clusters, otherwise the
		/// CalloutCommand image or a default info image.
		/// </summary>
		public Android.Views.View GetInfoContents(Marker marker)
		{
			Bitmap icon = null;
			MapAnnotation ann = FindAnnotation(marker);
			MapAnnotationCluster clusterAnn = ann as MapAnnotationCluster;
			if (ann != null && ann.HasCallout)
			{
				string resName = clusterAnn != null ? "Controls.arrow_right.png" : ann.CalloutCommand;
				string imgName = string.IsNullOrEmpty(resName) ? "Cmd.Info.png" : resName;
				icon = BaseForm.ImageProvider.GetImage(imgName, Color.Blue.ToArgb());
			}
			if (_infoWindowView == null)
				_infoWindowView = new MapInfoWindow(Context, null);
			_infoWindowView.Icon = icon;
			_infoWindowView.Annotation = ann;
			return _infoWindowView;
		}

		private MapAnnotation FindAnnotation(Marker marker)
		{
			// Matches by marker Id rather than by reference, since the marker passed in may be a
			// different wrapper object.
			string id = marker.Id;
			foreach (MapAnnotation ann in _annotations)
			{
				Marker m = ann.UIElement as Marker;
				if (m != null && m.Id == id)
					return ann;
			}
			return null;
		}

		public Android.Views.View GetInfoWindow(Marker p0)
		{
			return null;
		}

		#endregion

		public void SetStyle(string style)
		{
		}

		public event EventHandler<StyleEventArgs> MapStyleWillChange;

		/// <summary>
		/// The first pair is the origin, the last pair the destination, and the pairs in between
		/// become '|'-separated waypoints. With len=6 the request has an origin, one waypoint and a
		/// destination; with len=4 it has no waypoints; with len=20 it has eight waypoints.
		/// </summary>
		string GenDirectionsReqUrl(double[] coordinates, int i, int len)
		{
			int end = i + len;
			StringBuilder sb = new StringBuilder("https://maps.googleapis.com/maps/api/directions/json?origin=");
			// origin + waypnts + destination
			AddCoordinateToURL(sb, coordinates[i++], coordinates[i++]);
			if (len > 4)
			{
				sb.Append("&waypoints=");
				for (; ; )
				{
					AddCoordinateToURL(sb, coordinates[i++], coordinates[i++]);
					if (end - i < 4)
						break;
					sb.Append('|');
				}
			}
			sb.Append("&destination=");
			AddCoordinateToURL(sb, coordinates[i++], coordinates[i++]);
			return sb.ToString();
		}

		/// <summary>
		/// Runs on the UI thread. If the map is not ready, the options are kept for OnMapReady to
		/// draw.
		/// </summary>
		void OnDirectionsResolved(bool showRegion, DirectionsResult result)
		{
			var opts = new PolylineOptions();
			opts.Add(result.GetPoints());
			opts.InvokeColor((int)Design.AppColors.RouteStroke);
			if (_map != null)
			{
				_directionsPolyline = _map.AddPolyline(opts);
				opts.Dispose();
			}
			else
				_directionPolylineOpts = opts;

			if (showRegion)
				result.SetMapRegion(this);
			var handler = DirectionsFound;
			if (handler != null)
				handler(this, result.GetDirectionsArgs());
		}

		/// <summary>
		/// Merges chunked Directions responses in request order. Polylines are concatenated, the
		/// bounds are unioned, and each leg becomes a step, with totals summed.
		/// </summary>
		private class DirectionsResult
		{
			List<string> _polylines = new List<string>();
			int _totalDistance;
			int _totalTime;
			List<MapRouteStep> _steps;
			double _minLat, _maxLat, _minLon, _maxLon;

			/// <summary>
			/// Returns null on success or an error text otherwise, and only the first route in the
			/// response is used.
			/// </summary>
			public string AddResponse(string json)
			{
				using (JSONObject root = new JSONObject(json))
				using (JSONArray routes = root.GetJSONArray("routes"))
				{
					if (routes.Length() > 0)
					{

						JSONObject route = routes.GetJSONObject(0);
						string polyline = route.GetJSONObject("overview_polyline").GetString("points");
						_polylines.Add(polyline);

						JSONObject bounds = route.GetJSONObject("bounds");
						JSONObject northeast = bounds.GetJSONObject("northeast");
						var maxLat = northeast.GetDouble("lat");
						var maxLon = northeast.GetDouble("lng");
						JSONObject southwest = bounds.GetJSONObject("southwest");
						var minLat = southwest.GetDouble("lat");
						var minLon = southwest.GetDouble("lng");


						// A null step list marks the first successful response, which seeds the
						// bounds that later responses widen.
						if (_steps == null)
						{
							_steps = new List<MapRouteStep>();
							_minLat = minLat;
							_maxLat = maxLat;
							_minLon = minLon;
							_maxLon = maxLon;
						}
						else
						{
							if (_minLat > minLat)
								_minLat = minLat;
							if (_maxLat < maxLat)
								_maxLat = maxLat;
							if (_minLon > minLon)
								_minLon = minLon;
							if (_maxLon < maxLon)
								_maxLon = maxLon;
						}
						AppendSteps(route);
					}
					else if (root.Has("error_message"))
						return root.GetString("error_message");
					else
						return "Directions were not found.";
				}
				return null;
			}

			private void AppendSteps(JSONObject route)
			{
				JSONArray legs = route.GetJSONArray("legs");
				int legsLen = legs.Length();
				for (int i = 0; i < legsLen; i++)
				{
					JSONObject leg = legs.GetJSONObject(i);
					JSONObject dist = leg.GetJSONObject("distance");
					// In the Directions API, leg values are metres for distance and seconds for
					// duration.
					int distance = dist.GetInt("value");
					JSONObject time = leg.GetJSONObject("duration");
					int travelTime = time.GetInt("value");
					_steps.Add(new MapRouteStep() { Distance = distance, TravelTime = travelTime });
					_totalTime += travelTime;
					_totalDistance += distance;
				}
			}

			/// <summary>
			/// Decodes Google's encoded polyline format. Each character minus 63 yields a 5-bit
			/// chunk, and bit 0x20 means more chunks follow. The low bit of the assembled value
			/// carries the sign, and the deltas accumulate into coordinates scaled by 1E5. For
			/// instance '?' (63) is chunk 0 with no continuation, a zero delta.
			/// </summary>
			private static void DecodePoly(string encoded, List<LatLng> points)
			{
				int index = 0, len = encoded.Length;
				int lat = 0, lng = 0;

				while (index < len)
				{
					int b, shift = 0, result = 0;
					do
					{
						b = encoded[index++] - 63;
						result |= (b & 0x1f) << shift;
						shift += 5;
					} while (b >= 0x20);
					// An odd value is negative: 3 decodes to ~1 = -2, and 2 decodes to 1.
					int dlat = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
					lat += dlat;

					shift = 0;
					result = 0;
					do
					{
						b = encoded[index++] - 63;
						result |= (b & 0x1f) << shift;
						shift += 5;
					} while (b >= 0x20);
					int dlng = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
					lng += dlng;

					var latLng = new LatLng(lat / 1E5, lng / 1E5);
					points.Add(latLng);
				}
			}

			public LatLng[] GetPoints()
			{
				List<LatLng> result = new List<LatLng>();
				foreach (string polyline in _polylines)
					DecodePoly(polyline, result);
				return result.ToArray();
			}

			public MapDirectionsFoundArgs GetDirectionsArgs()
			{
				return new MapDirectionsFoundArgs() { TotalDistance = _totalDistance, TotalTime = _totalTime, Steps = _steps.ToArray() };
			}

			public void SetMapRegion(DefaultMapProvider mapView)
			{
				// Pads the route bounds by 0.002 degrees on each side, and the camera change is
				// animated.
				mapView.SetRegion(_minLat - 0.002, _minLon - 0.002, _maxLat + 0.002, _maxLon + 0.002, true);
			}
		}

		static void AddCoordinateToURL(StringBuilder sb, double lat, double lon)
		{
			// Invariant formatting always gives '.' as the decimal separator, so a value such as
			// 59.33 never becomes "59,33" and clashes with the comma between latitude and
			// longitude.
			sb.Append(lat.ToString(NumberFormatInfo.InvariantInfo));
			sb.Append(',');
			sb.Append(lon.ToString(NumberFormatInfo.InvariantInfo));
		}

		#region IMapProvider explicit implementation

		/// <summary>
		/// An Android MapView must be forwarded the host's lifecycle calls; these pass them
		/// straight to the base view.
		/// </summary>
		void IMapProvider.OnCreate(global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		void IMapProvider.OnResume()
		{
			base.OnResume();
		}

		void IMapProvider.OnPause()
		{
			base.OnPause();
		}

		void IMapProvider.OnDestroy()
		{
			base.OnDestroy();
		}

		void IMapProvider.OnLowMemory()
		{
			base.OnLowMemory();
		}

		void IMapProvider.OnSaveInstanceState(global::Android.OS.Bundle outState)
		{
			base.OnSaveInstanceState(outState);
		}

		#endregion

		const int MaxClusterViewItems = 3;
	}
}
