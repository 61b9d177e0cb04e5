// Stand-in for Xamarin's Android.Bluetooth.BluetoothDevice (android.bluetooth.BluetoothDevice): a remote device, as the host describes it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object
	{
		/// <summary>Host side: a remote device with its address.</summary>
		public BluetoothDevice (string address)
		{
			Address = address;
		}

		internal BluetoothDevice (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Address { get; }
		public string Name { get; set; }
		public BluetoothDeviceType Type { get; set; }
		public Bond BondState { get; set; } = Bond.None;
		public BluetoothClass BluetoothClass { get; set; }

		/// <summary>A GATT client to the device; the connection's progress comes to the callback (from the host).</summary>
		public BluetoothGatt ConnectGatt (Context context, bool autoConnect, BluetoothGattCallback callback)
		{
			return BluetoothGatt.Open (this, callback);
		}

		public override bool Equals (object obj) => obj is BluetoothDevice d && d.Address == Address;
		public override int GetHashCode () => Address?.GetHashCode () ?? 0;
		public override string ToString () => Address;
	}
}
