// Stand-in for Xamarin's Android.Gms.Location.ISettingsApi (com.google.android.gms.location.SettingsApi).
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/SettingsApi", DoNotGenerateAcw = true)]
	public partial interface ISettingsApi : IJavaObject
	{
		PendingResult CheckLocationSettings (GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
	}
}
