// Stand-in for Xamarin's Android.Gms.Location.ILocationListener (com.google.android.gms.location.LocationListener).
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationListener", DoNotGenerateAcw = true)]
	public partial interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Android.Locations.Location location);
	}
}
