// Stand-in for Xamarin's Android.Bluetooth.BluetoothAdapter (android.bluetooth.BluetoothAdapter): the device's Bluetooth radio, as the host sets it
// (DefaultAdapter is null on a device without Bluetooth); its LE scanner and advertiser keep what the app starts.
using System;
using System.Collections.Generic;
using Android.Bluetooth.LE;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

		readonly BluetoothLeScanner scanner = new BluetoothLeScanner ();
		readonly BluetoothLeAdvertiser advertiser = new BluetoothLeAdvertiser ();

		/// <summary>Host side: a radio with its address and name.</summary>
		public BluetoothAdapter (string address, string name)
		{
			Address = address;
			Name = name;
		}

		internal BluetoothAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The device's adapter; the host sets it (null: no Bluetooth).</summary>
		public static BluetoothAdapter DefaultAdapter { get; set; }

		public string Address { get; }
		public string Name { get; set; }
		/// <summary>The radio's state; the host sets it (and may broadcast ActionStateChanged).</summary>
		public State State { get; set; } = State.Off;
		public bool IsEnabled => State == State.On;
		/// <summary>The paired devices; the host fills them.</summary>
		public ICollection<BluetoothDevice> BondedDevices { get; } = new List<BluetoothDevice> ();

		/// <summary>The LE scanner and advertiser, which work while the radio is on (null otherwise).</summary>
		public BluetoothLeScanner BluetoothLeScanner => IsEnabled ? scanner : null;
		public BluetoothLeAdvertiser BluetoothLeAdvertiser => IsEnabled ? advertiser : null;
	}
}
