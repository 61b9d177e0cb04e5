// Stand-in for Xamarin's Android.Bluetooth.LE.BluetoothLeAdvertiser (android.bluetooth.le.BluetoothLeAdvertiser): keeps the advertisements the app runs;
// the host reports their start through each one's callback.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Bluetooth.LE
{
	[Register ("android/bluetooth/le/BluetoothLeAdvertiser", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothLeAdvertiser : Java.Lang.Object
	{
		public sealed class Advertisement
		{
			public AdvertiseSettings Settings;
			public AdvertiseData Data;
			public AdvertiseCallback Callback;
		}

		readonly List<Advertisement> running = new List<Advertisement> ();

		internal BluetoothLeAdvertiser ()
		{
		}

		internal BluetoothLeAdvertiser (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the advertisements running now.</summary>
		public IReadOnlyList<Advertisement> Advertisements {
			get { lock (running) return running.ToArray (); }
		}

		/// <summary>
		/// Only records it; unlike Android, there is no null-callback, data-size or adapter check.
		/// A repeated callback gets AlreadyStarted; success comes from the host.
		/// </summary>
		public void StartAdvertising (AdvertiseSettings settings, AdvertiseData advertiseData, AdvertiseCallback callback)
		{
			lock (running) {
				if (running.Any (a => a.Callback == callback)) {
					callback.OnStartFailure (AdvertiseFailure.AlreadyStarted);
					return;
				}
				running.Add (new Advertisement { Settings = settings, Data = advertiseData, Callback = callback });
			}
		}

		public void StopAdvertising (AdvertiseCallback callback)
		{
			lock (running)
				running.RemoveAll (a => a.Callback == callback);
		}
	}
}
