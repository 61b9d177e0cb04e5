// Stand-in for Xamarin's Android.Bluetooth.State (BluetoothAdapter.STATE_* values).
namespace Android.Bluetooth
{
	public enum State
	{
		Off = 10,
		TurningOn = 11,
		On = 12,
		TurningOff = 13,
	}
}
