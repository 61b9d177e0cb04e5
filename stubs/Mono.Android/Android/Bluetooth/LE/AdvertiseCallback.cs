// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseCallback (android.bluetooth.le.AdvertiseCallback): how starting an advertisement went; the host calls it.
using System;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/AdvertiseCallback", DoNotGenerateAcw = true)]
	public abstract partial class AdvertiseCallback : Java.Lang.Object
	{
		protected AdvertiseCallback ()
		{
		}

		protected AdvertiseCallback (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnStartSuccess (AdvertiseSettings settingsInEffect) { }
		public virtual void OnStartFailure ([GeneratedEnum] AdvertiseFailure errorCode) { }
	}
}
