// Stand-in for Xamarin's Android.Bluetooth.BluetoothClass (android.bluetooth.BluetoothClass): a device's class of service and device bits.
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothClass", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothClass : Java.Lang.Object
	{
		readonly int bits;

		public BluetoothClass (int bits)
		{
			this.bits = bits;
		}

		internal BluetoothClass (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override string ToString () => bits.ToString ("x");
	}
}
