// Stand-in for Xamarin's Android.Net.NetworkInfo (android.net.NetworkInfo): a network's type and whether it is connected, as the host sets them.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object
	{
		/// <summary>Host side: a network of the type.</summary>
		public NetworkInfo (ConnectivityType type, bool connected)
		{
			Type = type;
			IsConnected = connected;
		}

		protected NetworkInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ConnectivityType Type { get; }
		public bool IsConnected { get; set; }
	}
}
