// Stand-in for Xamarin's Android.Bluetooth.Bond (BluetoothDevice.BOND_* values).
namespace Android.Bluetooth
{
	public enum Bond
	{
		None = 10,
		Bonding = 11,
		Bonded = 12,
	}
}
