using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Connectivity
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry.connectivity']/interface[@name='ConnectivityListener']"
	[Register ("com/mapbox/services/android/telemetry/connectivity/ConnectivityListener", "", "Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListenerInvoker")]
	public interface IConnectivityListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.connectivity']/interface[@name='ConnectivityListener']/method[@name='onConnectivityChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onConnectivityChanged", "(Z)V", "GetOnConnectivityChanged_ZHandler:Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListenerInvoker, JalbeTra")]
		void OnConnectivityChanged (bool p0);
	}
}
