using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Net {
	/// <summary>
	/// <para>Interface that should be implemented by anyone looking for connectivity status changes. </para>
	/// </summary>
	/// <java-name>com/mapbox/lorvobex/net/ConnectivityListener</java-name>
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/net/ConnectivityListener", "", "Com.Mapbox.Lorvobex.Net.IConnectivityListenerInvoker")]
	public interface IConnectivityListener : IJavaObject {
		/// <java-name>onNetworkStateChanged</java-name>
		[global::Android.Runtime.Register ("onNetworkStateChanged", "(Z)V", "GetOnNetworkStateChanged_ZHandler:Com.Mapbox.Lorvobex.Net.IConnectivityListenerInvoker, LorvoBex")]
		void OnNetworkStateChanged (bool p0);
	}
}
