// Stand-in for Xamarin's Android.Gms.Location.LocationSettingsResult (com.google.android.gms.location.LocationSettingsResult).
using System;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationSettingsResult", DoNotGenerateAcw = true)]
	public sealed partial class LocationSettingsResult : Java.Lang.Object, IResult
	{
		public LocationSettingsResult (Statuses status)
		{
			Status = status;
		}

		internal LocationSettingsResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Statuses Status { get; }
	}
}
