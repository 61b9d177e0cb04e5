// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattCharacteristic (android.bluetooth.BluetoothGattCharacteristic).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
	public partial class BluetoothGattCharacteristic : Java.Lang.Object
	{
		readonly List<BluetoothGattDescriptor> descriptors = new List<BluetoothGattDescriptor> ();
		byte[] value;

		public BluetoothGattCharacteristic (UUID uuid, GattProperty properties, GattPermission permissions)
		{
			Uuid = uuid;
			Properties = properties;
			Permissions = permissions;
		}

		protected BluetoothGattCharacteristic (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public UUID Uuid { get; }
		public GattProperty Properties { get; }
		public GattPermission Permissions { get; }
		/// <summary>
		/// Starts as Default whatever the properties are, whereas Android starts it as NoResponse
		/// when the properties include WriteNoResponse.
		/// </summary>
		public GattWriteType WriteType { get; set; } = GattWriteType.Default;
		public BluetoothGattService Service { get; internal set; }
		/// <summary>
		/// Read-only here, while Android's getDescriptors returns the characteristic's own mutable
		/// list.
		/// </summary>
		public IList<BluetoothGattDescriptor> Descriptors => descriptors.AsReadOnly ();

		public bool AddDescriptor (BluetoothGattDescriptor descriptor)
		{
			descriptors.Add (descriptor);
			descriptor.Characteristic = this;
			return true;
		}

		public BluetoothGattDescriptor GetDescriptor (UUID uuid) => descriptors.FirstOrDefault (d => d.Uuid.Equals (uuid));

		public byte[] GetValue () => value;

		public bool SetValue (byte[] value)
		{
			this.value = value;
			return true;
		}
	}
}
