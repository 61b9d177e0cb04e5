// Stand-in for Xamarin's Android.Locations.ILocationListener (android.location.LocationListener).
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationListener", DoNotGenerateAcw = true)]
	public partial interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}
}
