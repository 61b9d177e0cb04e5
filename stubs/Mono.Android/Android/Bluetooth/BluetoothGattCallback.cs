// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattCallback (android.bluetooth.BluetoothGattCallback): what a GATT client hears; the host calls it.
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattCallback", DoNotGenerateAcw = true)]
	public abstract partial class BluetoothGattCallback : Java.Lang.Object
	{
		protected BluetoothGattCallback ()
		{
		}

		protected BluetoothGattCallback (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnConnectionStateChange (BluetoothGatt gatt, [GeneratedEnum] GattStatus status, [GeneratedEnum] ProfileState newState) { }
		public virtual void OnServicesDiscovered (BluetoothGatt gatt, [GeneratedEnum] GattStatus status) { }
		public virtual void OnMtuChanged (BluetoothGatt gatt, int mtu, [GeneratedEnum] GattStatus status) { }
		public virtual void OnReadRemoteRssi (BluetoothGatt gatt, int rssi, [GeneratedEnum] GattStatus status) { }
		public virtual void OnCharacteristicChanged (BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) { }
		public virtual void OnCharacteristicRead (BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, [GeneratedEnum] GattStatus status) { }
		public virtual void OnCharacteristicWrite (BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, [GeneratedEnum] GattStatus status) { }
		public virtual void OnDescriptorRead (BluetoothGatt gatt, BluetoothGattDescriptor descriptor, [GeneratedEnum] GattStatus status) { }
		public virtual void OnDescriptorWrite (BluetoothGatt gatt, BluetoothGattDescriptor descriptor, [GeneratedEnum] GattStatus status) { }
		public virtual void OnReliableWriteCompleted (BluetoothGatt gatt, [GeneratedEnum] GattStatus status) { }
	}
}
