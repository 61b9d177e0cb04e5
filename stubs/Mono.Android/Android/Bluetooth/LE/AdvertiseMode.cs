// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseMode (AdvertiseSettings.ADVERTISE_MODE_* values).
namespace Android.Bluetooth.LE
{
	public enum AdvertiseMode
	{
		LowPower = 0,
		Balanced = 1,
		LowLatency = 2,
	}
}
