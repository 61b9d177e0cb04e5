using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApiStatusListener']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GApiStatusListener", "", "com.belrovo.android.api.IGApiStatusListenerInvoker")]
	public interface IGApiStatusListener : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApiStatusListener']/method[@name='statusUpdated' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("statusUpdated", "(Z)V", "GetStatusUpdated_ZHandler:com.belrovo.android.api.IGApiStatusListenerInvoker, EnRouteApi.Android")]
		void StatusUpdated (bool p0);

	}
}
