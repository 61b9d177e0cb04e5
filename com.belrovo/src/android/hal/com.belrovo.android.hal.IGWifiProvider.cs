using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// EnablePulling passes a Java boolean and int ("(ZI)V"). Start registers the listener, and
	/// ConnectionInfo is read-only.
	/// </summary>
	[Register ("com/belrovo/android/hal/GWifiProvider", "", "com.belrovo.android.hal.IGWifiProviderInvoker")]
	public interface IGWifiProvider : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiProvider']/method[@name='enablePulling' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("enablePulling", "(ZI)V", "GetEnablePulling_ZIHandler:com.belrovo.android.hal.IGWifiProviderInvoker, EnRouteApi.Android")]
		void EnablePulling (bool p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiProvider']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GWifiListener']]"
		[Register ("start", "(Lcom/belrovo/android/hal/GWifiListener;)V", "GetStart_Lcom_belrovo_android_hal_GWifiListener_Handler:com.belrovo.android.hal.IGWifiProviderInvoker, EnRouteApi.Android")]
		void Start (global::com.belrovo.android.hal.IGWifiListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiProvider']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.android.hal.IGWifiProviderInvoker, EnRouteApi.Android")]
		void Stop ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiProvider']"
		global::com.belrovo.android.hal.IGWifiInfo ConnectionInfo {
			// Returns the IGWifiInfo wrapper, per the signature
			// "()Lcom/belrovo/android/hal/GWifiInfo;".
			[Register ("getConnectionInfo", "()Lcom/belrovo/android/hal/GWifiInfo;", "GetGetConnectionInfoHandler:com.belrovo.android.hal.IGWifiProviderInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
