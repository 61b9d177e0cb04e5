// Stand-in for Xamarin's Android.Gms.Maps.Model.CameraPosition (com.google.android.gms.maps.model.CameraPosition): where the map looks.
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
	public sealed partial class CameraPosition : Java.Lang.Object
	{
		/// <summary>
		/// The stub stores tilt and bearing unchecked; the maps API rejects a tilt outside 0 to 90
		/// and normalizes the bearing.
		/// </summary>
		public CameraPosition (LatLng target, float zoom, float tilt, float bearing)
		{
			Target = target;
			Zoom = zoom;
			Tilt = tilt;
			Bearing = bearing;
		}

		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public LatLng Target { get; }
		public float Zoom { get; }
		public float Tilt { get; }
		public float Bearing { get; }
	}
}
