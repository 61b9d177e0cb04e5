// Stand-in for Xamarin's Android.Gms.Maps.Model.MarkerOptions (com.google.android.gms.maps.model.MarkerOptions).
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed partial class MarkerOptions : Java.Lang.Object
	{
		public MarkerOptions ()
		{
		}

		internal MarkerOptions (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal LatLng Position;
		internal string Title, Snippet;
		internal BitmapDescriptor Icon;
		internal float AnchorU = 0.5f, AnchorV = 1f;
		internal bool IsVisible = true;

		public MarkerOptions SetPosition (LatLng latlng)
		{
			Position = latlng;
			return this;
		}

		public MarkerOptions SetTitle (string title)
		{
			Title = title;
			return this;
		}

		public MarkerOptions SetSnippet (string snippet)
		{
			Snippet = snippet;
			return this;
		}

		public MarkerOptions SetIcon (BitmapDescriptor icon)
		{
			Icon = icon;
			return this;
		}

		public MarkerOptions Anchor (float u, float v)
		{
			AnchorU = u;
			AnchorV = v;
			return this;
		}

		public MarkerOptions Visible (bool visible)
		{
			IsVisible = visible;
			return this;
		}
	}
}
