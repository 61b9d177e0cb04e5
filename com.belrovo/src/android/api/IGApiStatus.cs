using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApiStatus']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GApiStatus", "", "com.belrovo.android.api.IGApiStatusInvoker")]
	public interface IGApiStatus : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApiStatus']/method[@name='checkStatus' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GApiStatusListener']]"
		[Register ("checkStatus", "(Lcom/belrovo/android/api/GApiStatusListener;)Z", "GetCheckStatus_Lcom_belrovo_android_api_GApiStatusListener_Handler:com.belrovo.android.api.IGApiStatusInvoker, EnRouteApi.Android")]
		bool CheckStatus (global::com.belrovo.android.api.IGApiStatusListener p0);

	}
}
