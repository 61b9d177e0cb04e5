// Stand-in for Xamarin's Android.Net.WifiMode (WifiManager.WIFI_MODE_* values).
namespace Android.Net
{
	public enum WifiMode
	{
		Full = 1,
		ScanOnly = 2,
		FullHighPerf = 3,
	}
}
