// Stand-in for Xamarin's Android.Gms.Maps.GoogleMap (com.google.android.gms.maps.GoogleMap): the map of a MapView. It keeps the markers, lines,
// map type and camera the app gives it; the user's taps and the device's location come from the host (Click, ClickMarker, ClickInfoWindow, ReportMyLocation).
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed partial class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNone = 0;
		public const int MapTypeNormal = 1;
		public const int MapTypeSatellite = 2;
		public const int MapTypeTerrain = 3;
		public const int MapTypeHybrid = 4;
		internal const float MinZoom = 2, MaxZoom = 21;

		readonly MapView view;
		int next_marker;
		IInfoWindowAdapter infoWindowAdapter;

		internal GoogleMap (MapView view)
		{
			this.view = view;
		}

		internal GoogleMap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal int Width => view.Width;
		internal int Height => view.Height;
		internal float Density => view.Context.Resources.DisplayMetrics.Density is float d && d > 0 ? d : 1;

		/// <summary>What is on the map (for the host that shows it).</summary>
		public IList<Marker> Markers { get; } = new List<Marker> ();
		public IList<Polyline> Polylines { get; } = new List<Polyline> ();
		public Marker InfoWindowMarker { get; internal set; }
		public IInfoWindowAdapter InfoWindowAdapter => infoWindowAdapter;

		public int MapType { get; set; } = MapTypeNormal;
		public bool MyLocationEnabled { get; set; }
		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), MinZoom, 0, 0);
		public Projection Projection => new Projection (CameraPosition, Width, Height, Density);

		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;
		public event EventHandler<MarkerClickEventArgs> MarkerClick;
		public event EventHandler<MapClickEventArgs> MapClick;
		public event EventHandler<CameraChangeEventArgs> CameraChange;
		public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;

		public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) => infoWindowAdapter = adapter;

		public Marker AddMarker (MarkerOptions options)
		{
			var m = new Marker (this, "m" + next_marker++, options);
			Markers.Add (m);
			return m;
		}

		public Polyline AddPolyline (PolylineOptions options)
		{
			var p = new Polyline (this, options);
			Polylines.Add (p);
			return p;
		}

		public void Clear ()
		{
			foreach (var m in new List<Marker> (Markers))
				m.Remove ();
			foreach (var p in new List<Polyline> (Polylines))
				p.Remove ();
		}

		public void MoveCamera (CameraUpdate update)
		{
			CameraPosition = update.Apply (this);
			CameraChange?.Invoke (this, new CameraChangeEventArgs (CameraPosition));
		}

		/// <summary>The stand-in does not animate: the camera gets to the end at once.</summary>
		public void AnimateCamera (CameraUpdate update) => MoveCamera (update);

		/// <summary>Host side: the user taps the map at a point of the view.</summary>
		public void Click (Point point) => MapClick?.Invoke (this, new MapClickEventArgs (Projection.FromScreenLocation (point)));

		/// <summary>Host side: the user taps a marker; unless a handler takes the tap, its info window opens, as the maps API does.</summary>
		public void ClickMarker (Marker marker)
		{
			var e = new MarkerClickEventArgs (marker);
			MarkerClick?.Invoke (this, e);
			if (!e.Handled)
				marker.ShowInfoWindow ();
		}

		public void ClickInfoWindow (Marker marker) => InfoWindowClick?.Invoke (this, new InfoWindowClickEventArgs (marker));

		/// <summary>Host side: the device's location, reported while MyLocationEnabled.</summary>
		public void ReportMyLocation (Android.Locations.Location location)
		{
			if (MyLocationEnabled)
				MyLocationChange?.Invoke (this, new MyLocationChangeEventArgs (location));
		}

		[Register ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", DoNotGenerateAcw = true)]
		public interface IInfoWindowAdapter : IJavaObject
		{
			Android.Views.View GetInfoContents (Marker marker);
			Android.Views.View GetInfoWindow (Marker marker);
		}

		public partial class InfoWindowClickEventArgs : EventArgs
		{
			public InfoWindowClickEventArgs (Marker marker) => Marker = marker;
			public Marker Marker { get; }
		}

		public partial class MarkerClickEventArgs : EventArgs
		{
			public MarkerClickEventArgs (Marker marker) => Marker = marker;
			public Marker Marker { get; }
			public bool Handled { get; set; } = true;
		}

		public partial class MapClickEventArgs : EventArgs
		{
			public MapClickEventArgs (LatLng point) => Point = point;
			public LatLng Point { get; }
		}

		public partial class CameraChangeEventArgs : EventArgs
		{
			public CameraChangeEventArgs (CameraPosition position) => Position = position;
			public CameraPosition Position { get; }
		}

		public partial class MyLocationChangeEventArgs : EventArgs
		{
			public MyLocationChangeEventArgs (Android.Locations.Location location) => Location = location;
			public Android.Locations.Location Location { get; }
		}
	}
}
