// Stand-in for Xamarin's Android.Bluetooth.BluetoothGattServer (android.bluetooth.BluetoothGattServer): the app's GATT server. It keeps its services,
// and records the responses and notifications it sends for the host, which plays the remote centrals through Callback.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothGattServer", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothGattServer : Java.Lang.Object
	{
		static readonly List<BluetoothGattServer> open = new List<BluetoothGattServer> ();
		readonly List<BluetoothGattService> services = new List<BluetoothGattService> ();
		readonly List<string> sent = new List<string> ();
		bool closed;

		internal BluetoothGattServer (BluetoothGattServerCallback callback)
		{
			Callback = callback;
			lock (open)
				open.Add (this);
		}

		internal BluetoothGattServer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the servers the app has open, the callback each reports to, and what each sent, in order.</summary>
		public static IReadOnlyList<BluetoothGattServer> Opened {
			get { lock (open) return open.ToArray (); }
		}
		public BluetoothGattServerCallback Callback { get; }
		public IReadOnlyList<string> Sent => sent.ToArray ();

		public IList<BluetoothGattService> Services => services.AsReadOnly ();

		public BluetoothGattService GetService (UUID uuid) => services.FirstOrDefault (s => s.Uuid.Equals (uuid));

		/// <summary>Adds the service; the outcome comes to OnServiceAdded (from the host).</summary>
		public bool AddService (BluetoothGattService service)
		{
			if (closed)
				return false;
			services.Add (service);
			return true;
		}

		bool Send (string what)
		{
			if (closed)
				return false;
			sent.Add (what);
			return true;
		}

		public bool SendResponse (BluetoothDevice device, int requestId, [GeneratedEnum] GattStatus status, int offset, byte[] value)
		{
			return Send ("response " + device.Address + " " + requestId + " " + status + " " + offset + " " + (value == null ? "null" : BitConverter.ToString (value)));
		}

		public bool NotifyCharacteristicChanged (BluetoothDevice device, BluetoothGattCharacteristic characteristic, bool confirm)
		{
			if (characteristic.GetValue () == null)
				return false;
			return Send ((confirm ? "indicate " : "notify ") + device.Address + " " + characteristic.Uuid + " " + BitConverter.ToString (characteristic.GetValue ()));
		}

		public void CancelConnection (BluetoothDevice device) => Send ("cancelConnection " + device.Address);

		public void Close ()
		{
			closed = true;
			lock (open)
				open.Remove (this);
		}
	}
}
