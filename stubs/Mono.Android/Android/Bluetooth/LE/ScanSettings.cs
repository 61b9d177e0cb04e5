// Stand-in for Xamarin's Android.Bluetooth.LE.ScanSettings (android.bluetooth.le.ScanSettings).
using System;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/ScanSettings", DoNotGenerateAcw = true)]
	public sealed partial class ScanSettings : Java.Lang.Object
	{
		ScanSettings ()
		{
		}

		internal ScanSettings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ScanMode ScanMode { get; private set; }

		[Register ("android/bluetooth/le/ScanSettings$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			ScanMode mode = ScanMode.LowPower;

			public Builder ()
			{
			}

			/// <summary>
			/// Takes any value; Android's setScanMode throws IllegalArgumentException on an
			/// undefined mode.
			/// </summary>
			public Builder SetScanMode ([GeneratedEnum] ScanMode scanMode)
			{
				mode = scanMode;
				return this;
			}

			public ScanSettings Build () => new ScanSettings { ScanMode = mode };
		}
	}
}
