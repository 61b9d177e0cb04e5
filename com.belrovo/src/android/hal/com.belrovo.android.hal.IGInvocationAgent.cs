using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// Binds to com/belrovo/android/hal/GInvocationAgent. Every method takes the IGIntent wrapper,
	/// so the intent's Java peer is what crosses the boundary.
	/// </summary>
	[Register ("com/belrovo/android/hal/GInvocationAgent", "", "com.belrovo.android.hal.IGInvocationAgentInvoker")]
	public interface IGInvocationAgent : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GInvocationAgent']/method[@name='install' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GIntent']]"
		[Register ("install", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetInstall_Lcom_belrovo_android_hal_GIntent_Handler:com.belrovo.android.hal.IGInvocationAgentInvoker, EnRouteApi.Android")]
		bool Install (global::com.belrovo.android.hal.IGIntent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GInvocationAgent']/method[@name='isInstalled' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GIntent']]"
		[Register ("isInstalled", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetIsInstalled_Lcom_belrovo_android_hal_GIntent_Handler:com.belrovo.android.hal.IGInvocationAgentInvoker, EnRouteApi.Android")]
		bool IsInstalled (global::com.belrovo.android.hal.IGIntent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GInvocationAgent']/method[@name='sendBroadcast' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GIntent']]"
		[Register ("sendBroadcast", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetSendBroadcast_Lcom_belrovo_android_hal_GIntent_Handler:com.belrovo.android.hal.IGInvocationAgentInvoker, EnRouteApi.Android")]
		bool SendBroadcast (global::com.belrovo.android.hal.IGIntent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GInvocationAgent']/method[@name='startActivity' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GIntent']]"
		[Register ("startActivity", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetStartActivity_Lcom_belrovo_android_hal_GIntent_Handler:com.belrovo.android.hal.IGInvocationAgentInvoker, EnRouteApi.Android")]
		bool StartActivity (global::com.belrovo.android.hal.IGIntent p0);
	}
}
