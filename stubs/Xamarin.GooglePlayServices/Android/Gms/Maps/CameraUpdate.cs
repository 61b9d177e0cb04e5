// Stand-in for Xamarin's Android.Gms.Maps.CameraUpdate (com.google.android.gms.maps.CameraUpdate): a change of the camera, applied to a map.
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdate : Java.Lang.Object
	{
		readonly Func<GoogleMap, CameraPosition> apply;

		internal CameraUpdate (Func<GoogleMap, CameraPosition> apply)
		{
			this.apply = apply;
		}

		internal CameraUpdate (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal CameraPosition Apply (GoogleMap map) => apply (map);
	}
}
