// Stand-in for Xamarin's Android.Gms.Common.GoogleApiAvailability (com.google.android.gms.common.GoogleApiAvailability): whether the device has
// Play services, as the host sets it (Status; missing until the host says otherwise).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public partial class GoogleApiAvailability : Java.Lang.Object
	{
		GoogleApiAvailability ()
		{
		}

		protected GoogleApiAvailability (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		/// <summary>Host side: a ConnectionResult code.</summary>
		public static int Status { get; set; } = ConnectionResult.ServiceMissing;

		public int IsGooglePlayServicesAvailable (Context context) => Status;

		/// <summary>As Play services: a missing, outdated, disabled or invalid install is one the user can resolve.</summary>
		public bool IsUserResolvableError (int errorCode)
		{
			return errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired
				|| errorCode == ConnectionResult.ServiceDisabled || errorCode == ConnectionResult.ServiceInvalid;
		}

		public string GetErrorString (int errorCode)
		{
			switch (errorCode) {
			case ConnectionResult.Success: return "SUCCESS";
			case ConnectionResult.ServiceMissing: return "SERVICE_MISSING";
			case ConnectionResult.ServiceVersionUpdateRequired: return "SERVICE_VERSION_UPDATE_REQUIRED";
			case ConnectionResult.ServiceDisabled: return "SERVICE_DISABLED";
			case ConnectionResult.SignInRequired: return "SIGN_IN_REQUIRED";
			case ConnectionResult.NetworkError: return "NETWORK_ERROR";
			case ConnectionResult.InternalError: return "INTERNAL_ERROR";
			case ConnectionResult.ServiceInvalid: return "SERVICE_INVALID";
			}
			return "UNKNOWN_ERROR_CODE(" + errorCode + ")";
		}
	}
}
