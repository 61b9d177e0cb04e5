// Stand-in for Xamarin's Android.Bluetooth.BluetoothManager (android.bluetooth.BluetoothManager): the device's adapter and the app's GATT servers.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothManager : Java.Lang.Object
	{
		internal BluetoothManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;

		/// <summary>Opens a GATT server on the adapter (null when the device has none or it is off).</summary>
		public BluetoothGattServer OpenGattServer (Context context, BluetoothGattServerCallback callback)
		{
			var adapter = Adapter;
			if (adapter == null || !adapter.IsEnabled)
				return null;
			return new BluetoothGattServer (callback);
		}
	}
}
