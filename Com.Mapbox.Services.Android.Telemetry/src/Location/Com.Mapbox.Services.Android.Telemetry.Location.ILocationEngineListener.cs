using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/interface[@name='LocationEngineListener']"
	[Register ("com/mapbox/services/android/telemetry/location/LocationEngineListener", "", "Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerInvoker")]
	public interface ILocationEngineListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/interface[@name='LocationEngineListener']/method[@name='onConnected' and count(parameter)=0]"
		[Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerInvoker, JalbeTra")]
		void OnConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/interface[@name='LocationEngineListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerInvoker, JalbeTra")]
		void OnLocationChanged (global::Android.Locations.Location p0);
	}
}
