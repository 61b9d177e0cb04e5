// Stand-in for Xamarin's Android.Bluetooth.BluetoothDeviceType (BluetoothDevice.DEVICE_TYPE_* values).
namespace Android.Bluetooth
{
	public enum BluetoothDeviceType
	{
		Unknown = 0,
		Classic = 1,
		Le = 2,
		Dual = 3,
	}
}
