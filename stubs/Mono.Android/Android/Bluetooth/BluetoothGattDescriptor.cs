// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattDescriptor (android.bluetooth.BluetoothGattDescriptor).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattDescriptor", DoNotGenerateAcw = true)]
	public partial class BluetoothGattDescriptor : Java.Lang.Object
	{
		public static IList<byte> DisableNotificationValue => new byte[] { 0, 0 };
		public static IList<byte> EnableIndicationValue => new byte[] { 2, 0 };

		byte[] value;

		public BluetoothGattDescriptor (UUID uuid, GattDescriptorPermission permissions)
		{
			Uuid = uuid;
			Permissions = permissions;
		}

		protected BluetoothGattDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public UUID Uuid { get; }
		public GattDescriptorPermission Permissions { get; }
		public BluetoothGattCharacteristic Characteristic { get; internal set; }

		public byte[] GetValue () => value;

		public bool SetValue (byte[] value)
		{
			this.value = value;
			return true;
		}
	}
}
