// Stand-in for Xamarin's Android.Gms.Location.IFusedLocationProviderApi (com.google.android.gms.location.FusedLocationProviderApi).
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/FusedLocationProviderApi", DoNotGenerateAcw = true)]
	public partial interface IFusedLocationProviderApi : IJavaObject
	{
		Android.Locations.Location GetLastLocation (GoogleApiClient client);
		/// <summary>
		/// This stub declares only the listener overloads; the library also accepts PendingIntent.
		/// </summary>
		PendingResult RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener);
		PendingResult RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener);
	}
}
