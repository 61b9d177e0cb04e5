// Stand-in for Xamarin's Android.Net.ConnectivityType (ConnectivityManager.TYPE_* values).
namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
		Bluetooth = 7,
		Ethernet = 9,
	}
}
