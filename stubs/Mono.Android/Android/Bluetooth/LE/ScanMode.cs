// Stand-in for Xamarin's Android.Bluetooth.LE.ScanMode (ScanSettings.SCAN_MODE_* values).
namespace Android.Bluetooth.LE
{
	public enum ScanMode
	{
		Opportunistic = -1,
		LowPower = 0,
		Balanced = 1,
		LowLatency = 2,
	}
}
