// Stand-in for Xamarin's Android.Bluetooth.LE.ScanCallback (android.bluetooth.le.ScanCallback): what a scan finds; the host calls it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/ScanCallback", DoNotGenerateAcw = true)]
	public abstract partial class ScanCallback : Java.Lang.Object
	{
		protected ScanCallback ()
		{
		}

		protected ScanCallback (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnBatchScanResults (IList<ScanResult> results) { }
		public virtual void OnScanResult ([GeneratedEnum] ScanCallbackType callbackType, ScanResult result) { }
		public virtual void OnScanFailed ([GeneratedEnum] ScanFailure errorCode) { }
	}
}
