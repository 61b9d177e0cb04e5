// Stand-in for Xamarin's Android.Net.ConnectivityManager (android.net.ConnectivityManager): the active network, as the host sets it (null: none).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		protected ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the network in use.</summary>
		public static NetworkInfo Active { get; set; }

		public NetworkInfo ActiveNetworkInfo => Active;
	}
}
