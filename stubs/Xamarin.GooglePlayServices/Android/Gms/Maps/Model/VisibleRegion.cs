// Stand-in for Xamarin's Android.Gms.Maps.Model.VisibleRegion (com.google.android.gms.maps.model.VisibleRegion): what the map view shows.
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/VisibleRegion", DoNotGenerateAcw = true)]
	public sealed partial class VisibleRegion : Java.Lang.Object
	{
		/// <summary>
		/// Unlike the real class, this stub holds only the bounds, with no corner points.
		/// </summary>
		public VisibleRegion (LatLngBounds latLngBounds)
		{
			LatLngBounds = latLngBounds;
		}

		internal VisibleRegion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public LatLngBounds LatLngBounds { get; }
	}
}
