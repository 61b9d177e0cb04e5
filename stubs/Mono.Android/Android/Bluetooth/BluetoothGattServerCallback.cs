// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattServerCallback (android.bluetooth.BluetoothGattServerCallback): what a GATT server hears; the host calls it.
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattServerCallback", DoNotGenerateAcw = true)]
	public abstract partial class BluetoothGattServerCallback : Java.Lang.Object
	{
		protected BluetoothGattServerCallback ()
		{
		}

		protected BluetoothGattServerCallback (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnConnectionStateChange (BluetoothDevice device, [GeneratedEnum] ProfileState status, [GeneratedEnum] ProfileState newState) { }
		public virtual void OnServiceAdded ([GeneratedEnum] GattStatus status, BluetoothGattService service) { }
		public virtual void OnNotificationSent (BluetoothDevice device, [GeneratedEnum] GattStatus status) { }
		public virtual void OnMtuChanged (BluetoothDevice device, int mtu) { }
		public virtual void OnExecuteWrite (BluetoothDevice device, int requestId, bool execute) { }
		public virtual void OnDescriptorReadRequest (BluetoothDevice device, int requestId, int offset, BluetoothGattDescriptor descriptor) { }
		public virtual void OnDescriptorWriteRequest (BluetoothDevice device, int requestId, BluetoothGattDescriptor descriptor, bool preparedWrite, bool responseNeeded, int offset, byte[] value) { }
		public virtual void OnCharacteristicReadRequest (BluetoothDevice device, int requestId, int offset, BluetoothGattCharacteristic characteristic) { }
		public virtual void OnCharacteristicWriteRequest (BluetoothDevice device, int requestId, BluetoothGattCharacteristic characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value) { }
	}
}
