// Stand-in for Xamarin's Android.Gms.Maps.Model.LatLngBounds (com.google.android.gms.maps.model.LatLngBounds): a rectangle in degrees.
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
	public sealed partial class LatLngBounds : Java.Lang.Object
	{
		public LatLngBounds (LatLng southwest, LatLng northeast)
		{
			if (northeast.Latitude < southwest.Latitude)
				throw new Java.Lang.IllegalArgumentException ("southern latitude exceeds northern latitude");
			Southwest = southwest;
			Northeast = northeast;
		}

		internal LatLngBounds (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public LatLng Southwest { get; }
		public LatLng Northeast { get; }

		public LatLng Center {
			get {
				double west = Southwest.Longitude, east = Northeast.Longitude;
				if (east < west)
					east += 360;
				return new LatLng ((Southwest.Latitude + Northeast.Latitude) / 2, (west + east) / 2);
			}
		}
	}
}
