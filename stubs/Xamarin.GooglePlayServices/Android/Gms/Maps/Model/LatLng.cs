// Stand-in for Xamarin's Android.Gms.Maps.Model.LatLng (com.google.android.gms.maps.model.LatLng): a point in degrees.
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed partial class LatLng : Java.Lang.Object
	{
		/// <summary>As the maps API: the latitude is clamped to [-90, 90], the longitude wrapped to [-180, 180).</summary>
		public LatLng (double latitude, double longitude)
		{
			Latitude = Math.Max (-90, Math.Min (90, latitude));
			Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
		}

		internal LatLng (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public double Latitude { get; }
		public double Longitude { get; }

		public override bool Equals (object obj) => obj is LatLng l && l.Latitude == Latitude && l.Longitude == Longitude;
		public override int GetHashCode () => Latitude.GetHashCode () * 31 + Longitude.GetHashCode ();
		public override string ToString () => "lat/lng: (" + Latitude + "," + Longitude + ")";
	}
}
