using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// Start takes the GBelrovo binding type, while SetActive passes a Java boolean. Stop takes no
	/// arguments.
	/// </summary>
	[Register ("com/belrovo/android/hal/GServiceWrapper", "", "com.belrovo.android.hal.IGServiceWrapperInvoker")]
	public interface IGServiceWrapper : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GServiceWrapper']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setActive", "(Z)V", "GetSetActive_ZHandler:com.belrovo.android.hal.IGServiceWrapperInvoker, EnRouteApi.Android")]
		void SetActive (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GServiceWrapper']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GBelrovo']]"
		[Register ("start", "(Lcom/belrovo/android/api/GBelrovo;)V", "GetStart_Lcom_belrovo_android_api_GBelrovo_Handler:com.belrovo.android.hal.IGServiceWrapperInvoker, EnRouteApi.Android")]
		void Start (global::com.belrovo.android.api.GBelrovo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GServiceWrapper']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.android.hal.IGServiceWrapperInvoker, EnRouteApi.Android")]
		void Stop ();
	}
}
