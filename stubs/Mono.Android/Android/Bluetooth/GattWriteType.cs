// Stand-in for Xamarin's Android.Bluetooth.GattWriteType (BluetoothGattCharacteristic.WRITE_TYPE_* values).
namespace Android.Bluetooth
{
	public enum GattWriteType
	{
		NoResponse = 1,
		Default = 2,
		Signed = 4,
	}
}
