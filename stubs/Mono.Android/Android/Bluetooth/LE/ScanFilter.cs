// Stand-in for Xamarin's Android.Bluetooth.LE.ScanFilter (android.bluetooth.le.ScanFilter): which advertisements a scan reports.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/ScanFilter", DoNotGenerateAcw = true)]
	public sealed partial class ScanFilter : Java.Lang.Object
	{
		ScanFilter ()
		{
		}

		internal ScanFilter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ParcelUuid ServiceUuid { get; private set; }

		[Register ("android/bluetooth/le/ScanFilter$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			ParcelUuid serviceUuid;

			public Builder ()
			{
			}

			public Builder SetServiceUuid (ParcelUuid serviceUuid)
			{
				this.serviceUuid = serviceUuid;
				return this;
			}

			public ScanFilter Build () => new ScanFilter { ServiceUuid = serviceUuid };
		}
	}
}
