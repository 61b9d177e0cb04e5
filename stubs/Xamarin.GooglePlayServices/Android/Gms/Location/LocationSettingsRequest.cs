// Stand-in for Xamarin's Android.Gms.Location.LocationSettingsRequest (com.google.android.gms.location.LocationSettingsRequest).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationSettingsRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationSettingsRequest : Java.Lang.Object
	{
		LocationSettingsRequest ()
		{
		}

		internal LocationSettingsRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public IList<LocationRequest> LocationRequests { get; } = new List<LocationRequest> ();

		[Register ("com/google/android/gms/location/LocationSettingsRequest$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly LocationSettingsRequest request = new LocationSettingsRequest ();

			public Builder ()
			{
			}

			public Builder AddLocationRequest (LocationRequest request)
			{
				this.request.LocationRequests.Add (request);
				return this;
			}

			/// <summary>
			/// The stub returns the same request on every call, so later AddLocationRequest calls
			/// change it; Play services builds a new one.
			/// </summary>
			public LocationSettingsRequest Build () => request;
		}
	}
}
