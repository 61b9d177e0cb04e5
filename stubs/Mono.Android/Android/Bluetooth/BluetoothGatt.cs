// Stand-in for Xamarin's Android.Bluetooth.BluetoothGatt (android.bluetooth.BluetoothGatt): the app's GATT client to a remote device.
// It keeps what the app asks (Requests, for the host to answer through Callback) and the remote's services, which the host sets;
// as on Android, a write is refused while the one before it waits for its answer.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGatt", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothGatt : Java.Lang.Object
	{
		static readonly List<BluetoothGatt> open = new List<BluetoothGatt> ();
		readonly List<string> requests = new List<string> ();
		readonly List<BluetoothGattService> services = new List<BluetoothGattService> ();
		bool closed, disconnected, busy;

		BluetoothGatt (BluetoothDevice device, BluetoothGattCallback callback)
		{
			Device = device;
			Callback = callback;
		}

		internal BluetoothGatt (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static BluetoothGatt Open (BluetoothDevice device, BluetoothGattCallback callback)
		{
			var g = new BluetoothGatt (device, callback);
			lock (open)
				open.Add (g);
			return g;
		}

		/// <summary>Host side: the clients the app has open, the callback each reports to, and what the app asked of each, in order.</summary>
		public static IReadOnlyList<BluetoothGatt> Opened {
			get { lock (open) return open.ToArray (); }
		}
		public BluetoothGattCallback Callback { get; }
		public IReadOnlyList<string> Requests => requests.ToArray ();

		public BluetoothDevice Device { get; }
		/// <summary>The remote's services; the host fills them before it reports OnServicesDiscovered.</summary>
		public IList<BluetoothGattService> Services => services;

		public BluetoothGattService GetService (UUID uuid) => services.FirstOrDefault (s => s.Uuid.Equals (uuid));

		/// <summary>Host side: the remote answered the write in progress (the host then reports it through Callback).</summary>
		public void Answered () => busy = false;

		bool Request (string what)
		{
			if (closed || disconnected)
				return false;
			requests.Add (what);
			return true;
		}

		public void Disconnect ()
		{
			Request ("disconnect");
			disconnected = true;
		}

		public void Close ()
		{
			closed = true;
			lock (open)
				open.Remove (this);
		}

		public bool DiscoverServices () => Request ("discoverServices");

		public bool SetCharacteristicNotification (BluetoothGattCharacteristic characteristic, bool enable)
		{
			return !closed && characteristic != null;
		}

		/// <summary>Starts a write of the characteristic's value; false when the characteristic cannot be written or a write is in progress.</summary>
		public bool WriteCharacteristic (BluetoothGattCharacteristic characteristic)
		{
			if (busy || (characteristic.Properties & (GattProperty.Write | GattProperty.WriteNoResponse)) == 0 || characteristic.GetValue () == null)
				return false;
			return busy = Request ("writeCharacteristic " + characteristic.Uuid + " " + BitConverter.ToString (characteristic.GetValue ()));
		}

		public bool WriteDescriptor (BluetoothGattDescriptor descriptor)
		{
			if (busy || descriptor.GetValue () == null)
				return false;
			return busy = Request ("writeDescriptor " + descriptor.Uuid + " " + BitConverter.ToString (descriptor.GetValue ()));
		}
	}
}
