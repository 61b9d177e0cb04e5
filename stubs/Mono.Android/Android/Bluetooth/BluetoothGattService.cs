// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattService (android.bluetooth.BluetoothGattService).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattService", DoNotGenerateAcw = true)]
	public partial class BluetoothGattService : Java.Lang.Object
	{
		readonly List<BluetoothGattCharacteristic> characteristics = new List<BluetoothGattCharacteristic> ();

		public BluetoothGattService (UUID uuid, GattServiceType serviceType)
		{
			Uuid = uuid;
			Type = serviceType;
		}

		protected BluetoothGattService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public UUID Uuid { get; }
		public GattServiceType Type { get; }
		/// <summary>Tells services of one UUID apart on a device (the host numbers the remote's).</summary>
		public int InstanceId { get; set; }
		/// <summary>
		/// A read-only view in this stub; Android's getCharacteristics hands back the service's own
		/// list.
		/// </summary>
		public IList<BluetoothGattCharacteristic> Characteristics => characteristics.AsReadOnly ();

		public bool AddCharacteristic (BluetoothGattCharacteristic characteristic)
		{
			characteristics.Add (characteristic);
			characteristic.Service = this;
			return true;
		}

		public BluetoothGattCharacteristic GetCharacteristic (UUID uuid) => characteristics.FirstOrDefault (c => c.Uuid.Equals (uuid));
	}
}
