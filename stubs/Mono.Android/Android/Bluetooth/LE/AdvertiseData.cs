// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseData (android.bluetooth.le.AdvertiseData): what an advertisement carries.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/AdvertiseData", DoNotGenerateAcw = true)]
	public sealed partial class AdvertiseData : Java.Lang.Object
	{
		AdvertiseData ()
		{
		}

		internal AdvertiseData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public IList<ParcelUuid> ServiceUuids { get; } = new List<ParcelUuid> ();
		public bool IncludeTxPowerLevel { get; private set; }

		[Register ("android/bluetooth/le/AdvertiseData$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly AdvertiseData d = new AdvertiseData ();

			public Builder ()
			{
			}

			public Builder AddServiceUuid (ParcelUuid serviceUuid)
			{
				d.ServiceUuids.Add (serviceUuid);
				return this;
			}

			public Builder SetIncludeTxPowerLevel (bool includeTxPowerLevel)
			{
				d.IncludeTxPowerLevel = includeTxPowerLevel;
				return this;
			}

			/// <summary>
			/// Build returns the builder's own object, so later setter calls change it; Android's
			/// Build makes a new one.
			/// </summary>
			public AdvertiseData Build () => d;
		}
	}
}
