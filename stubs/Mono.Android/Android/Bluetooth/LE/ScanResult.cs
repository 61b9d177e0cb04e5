// Stand-in for Xamarin's Android.Bluetooth.LE.ScanResult (android.bluetooth.le.ScanResult): a device a scan saw, as the host reports it.
using System;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/ScanResult", DoNotGenerateAcw = true)]
	public sealed partial class ScanResult : Java.Lang.Object
	{
		public ScanResult (BluetoothDevice device, int rssi, long timestampNanos)
		{
			Device = device;
			Rssi = rssi;
			TimestampNanos = timestampNanos;
		}

		internal ScanResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public BluetoothDevice Device { get; }
		public int Rssi { get; }
		public long TimestampNanos { get; }
	}
}
