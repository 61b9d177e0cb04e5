// Stand-in for Xamarin's Android.Net.Wifi.WifiManager (android.net.wifi.WifiManager): Wi-Fi locks the app holds; the host reads Locks.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Net.Wifi
{
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object
	{
		static readonly List<WifiLock> locks = new List<WifiLock> ();

		protected WifiManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the locks created, held or not.</summary>
		public static IReadOnlyList<WifiLock> Locks {
			get { lock (locks) return locks.ToArray (); }
		}

		public WifiLock CreateWifiLock ([GeneratedEnum] WifiMode lockType, string tag)
		{
			var l = new WifiLock (lockType, tag);
			lock (locks)
				locks.Add (l);
			return l;
		}

		/// <summary>A reference-counted lock: held from the first Acquire until as many Releases.</summary>
		[Register ("android/net/wifi/WifiManager$WifiLock", DoNotGenerateAcw = true)]
		public partial class WifiLock : Java.Lang.Object
		{
			int count;

			internal WifiLock (WifiMode mode, string tag)
			{
				Mode = mode;
				Tag = tag;
			}

			public WifiMode Mode { get; }
			public string Tag { get; }
			public bool IsHeld => count > 0;

			public void Acquire () => count++;

			public void Release ()
			{
				if (count == 0)
					throw new Java.Lang.RuntimeException ("WifiLock under-locked " + Tag);
				count--;
			}
		}
	}
}
