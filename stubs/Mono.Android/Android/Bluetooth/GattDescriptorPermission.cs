// Stand-in for Xamarin's Android.Bluetooth.GattDescriptorPermission (BluetoothGattDescriptor.PERMISSION_* values).
using System;

namespace Android.Bluetooth
{
	[Flags]
	public enum GattDescriptorPermission
	{
		Read = 1,
		ReadEncrypted = 2,
		ReadEncryptedMitm = 4,
		Write = 16,
		WriteEncrypted = 32,
		WriteEncryptedMitm = 64,
		WriteSigned = 128,
		WriteSignedMitm = 256,
	}
}
