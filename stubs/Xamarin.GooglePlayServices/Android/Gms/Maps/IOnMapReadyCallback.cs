// Stand-in for Xamarin's Android.Gms.Maps.IOnMapReadyCallback (com.google.android.gms.maps.OnMapReadyCallback).
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/OnMapReadyCallback", DoNotGenerateAcw = true)]
	public partial interface IOnMapReadyCallback : IJavaObject
	{
		void OnMapReady (GoogleMap googleMap);
	}
}
