// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseSettings (android.bluetooth.le.AdvertiseSettings).
using System;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/AdvertiseSettings", DoNotGenerateAcw = true)]
	public sealed partial class AdvertiseSettings : Java.Lang.Object
	{
		AdvertiseSettings ()
		{
		}

		internal AdvertiseSettings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public AdvertiseMode Mode { get; private set; }
		public AdvertiseTx TxPowerLevel { get; private set; }
		public bool IsConnectable { get; private set; }

		[Register ("android/bluetooth/le/AdvertiseSettings$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly AdvertiseSettings s = new AdvertiseSettings { Mode = AdvertiseMode.LowPower, TxPowerLevel = AdvertiseTx.PowerMedium, IsConnectable = true };

			public Builder ()
			{
			}

			public Builder SetAdvertiseMode ([GeneratedEnum] AdvertiseMode advertiseMode)
			{
				s.Mode = advertiseMode;
				return this;
			}

			public Builder SetTxPowerLevel ([GeneratedEnum] AdvertiseTx txPowerLevel)
			{
				s.TxPowerLevel = txPowerLevel;
				return this;
			}

			public Builder SetConnectable (bool connectable)
			{
				s.IsConnectable = connectable;
				return this;
			}

			/// <summary>
			/// Build returns the builder's own object, which later setters change; Android's makes
			/// a new one, and its setters reject unknown values.
			/// </summary>
			public AdvertiseSettings Build () => s;
		}
	}
}
