// Stand-in for Xamarin's Android.Gms.Maps.Model.Marker (com.google.android.gms.maps.model.Marker): a marker on a GoogleMap.
using System;
using Android.Gms.Maps;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed partial class Marker : Java.Lang.Object
	{
		internal GoogleMap Map;

		internal Marker (GoogleMap map, string id, MarkerOptions options)
		{
			Map = map;
			Id = id;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
			AnchorU = options.AnchorU;
			AnchorV = options.AnchorV;
			IsVisible = options.IsVisible;
		}

		internal Marker (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Id { get; }
		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public BitmapDescriptor Icon { get; private set; }
		public float AnchorU { get; }
		public float AnchorV { get; }
		public bool IsVisible { get; set; }
		/// <summary>One info window shows at a time on a map.</summary>
		public bool IsInfoWindowShown => Map != null && Map.InfoWindowMarker == this;

		public void SetIcon (BitmapDescriptor icon) => Icon = icon;

		public void ShowInfoWindow ()
		{
			if (Map != null)
				Map.InfoWindowMarker = this;
		}

		public void HideInfoWindow ()
		{
			if (IsInfoWindowShown)
				Map.InfoWindowMarker = null;
		}

		public void Remove ()
		{
			HideInfoWindow ();
			Map?.Markers.Remove (this);
			Map = null;
		}
	}
}
