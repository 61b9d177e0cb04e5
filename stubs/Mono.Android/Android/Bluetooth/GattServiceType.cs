// Stand-in for Xamarin's Android.Bluetooth.GattServiceType (BluetoothGattService.SERVICE_TYPE_* values).
namespace Android.Bluetooth
{
	public enum GattServiceType
	{
		Primary = 0,
		Secondary = 1,
	}
}
