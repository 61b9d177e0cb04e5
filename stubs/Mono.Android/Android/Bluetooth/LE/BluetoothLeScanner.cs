// Stand-in for Xamarin's Android.Bluetooth.LE.BluetoothLeScanner (android.bluetooth.le.BluetoothLeScanner): keeps the scans the app runs;
// the host reports what they find through each scan's callback.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/BluetoothLeScanner", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothLeScanner : Java.Lang.Object
	{
		public sealed class Scan
		{
			public IList<ScanFilter> Filters;
			public ScanSettings Settings;
			public ScanCallback Callback;
		}

		readonly List<Scan> scans = new List<Scan> ();

		internal BluetoothLeScanner ()
		{
		}

		internal BluetoothLeScanner (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the scans running now.</summary>
		public IReadOnlyList<Scan> Scans {
			get { lock (scans) return scans.ToArray (); }
		}

		public void StartScan (IList<ScanFilter> filters, ScanSettings settings, ScanCallback callback)
		{
			lock (scans) {
				if (scans.Any (s => s.Callback == callback)) {
					callback.OnScanFailed (ScanFailure.AlreadyStarted);
					return;
				}
				scans.Add (new Scan { Filters = filters, Settings = settings, Callback = callback });
			}
		}

		public void StopScan (ScanCallback callback)
		{
			lock (scans)
				scans.RemoveAll (s => s.Callback == callback);
		}
	}
}
