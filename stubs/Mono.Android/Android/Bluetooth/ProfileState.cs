// Stand-in for Xamarin's Android.Bluetooth.ProfileState (BluetoothProfile.STATE_* values).
namespace Android.Bluetooth
{
	public enum ProfileState
	{
		Disconnected = 0,
		Connecting = 1,
		Connected = 2,
		Disconnecting = 3,
	}
}
