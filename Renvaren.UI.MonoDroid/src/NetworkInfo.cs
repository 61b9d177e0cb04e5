using Android.Content;
using Android.Net;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Reports connectivity from the system ConnectivityManager's active network.
	/// </summary>
	public class NetworkInfo : INetworkInfo
	{
		private ConnectivityManager _connectivityManager;

		public NetworkInfo(Context context)
		{
			_connectivityManager = context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
		}

		public bool IsConnected
		{
			get
			{
				// Returns false only when the manager exists and the active network is missing or
				// not connected. With no manager, or if the query throws, the result is true.
				if (_connectivityManager != null)
				{
					try
					{
						Android.Net.NetworkInfo netInfo = _connectivityManager.ActiveNetworkInfo;
						if (netInfo == null || !netInfo.IsConnected)
							return false;
					}
					catch
					{

					}
				}
				return true;
			}
		}

		/// <summary>
		/// Calls the callback synchronously before returning null. A connected mobile network gives
		/// Mobile, any other connected type gives Wifi, and everything else, including exceptions,
		/// gives None.
		/// </summary>
		public System.IDisposable CheckConnection(string url, System.Action<NetworkType> callback)
		{
			NetworkType type = NetworkType.None;
			if (_connectivityManager != null)
			{
				try
				{
					Android.Net.NetworkInfo netInfo = _connectivityManager.ActiveNetworkInfo;
					if (netInfo != null && netInfo.IsConnected)
						type = netInfo.Type == ConnectivityType.Mobile ? NetworkType.Mobile : NetworkType.Wifi;
				}
				catch
				{

				}
			}
			callback(type);

			return null;

		}
	}
}
