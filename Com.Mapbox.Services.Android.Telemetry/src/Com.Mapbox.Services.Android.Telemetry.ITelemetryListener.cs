using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/interface[@name='TelemetryListener']"
	[Register ("com/mapbox/services/android/telemetry/TelemetryListener", "", "Com.Mapbox.Services.Android.Telemetry.ITelemetryListenerInvoker")]
	public interface ITelemetryListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/interface[@name='TelemetryListener']/method[@name='onHttpFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onHttpFailure", "(Ljava/lang/String;)V", "GetOnHttpFailure_Ljava_lang_String_Handler:Com.Mapbox.Services.Android.Telemetry.ITelemetryListenerInvoker, JalbeTra")]
		void OnHttpFailure (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/interface[@name='TelemetryListener']/method[@name='onHttpResponse' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("onHttpResponse", "(ZI)V", "GetOnHttpResponse_ZIHandler:Com.Mapbox.Services.Android.Telemetry.ITelemetryListenerInvoker, JalbeTra")]
		void OnHttpResponse (bool p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/interface[@name='TelemetryListener']/method[@name='onSendEvents' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onSendEvents", "(I)V", "GetOnSendEvents_IHandler:Com.Mapbox.Services.Android.Telemetry.ITelemetryListenerInvoker, JalbeTra")]
		void OnSendEvents (int p0);
	}
}
