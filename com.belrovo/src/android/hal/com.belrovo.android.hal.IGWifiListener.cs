/*
 * Declares the callback contract that IGWifiProvider.Start receives. Connected and Disconnected
 * each pass an IGWifiInfo, which exposes BSSID and SSID.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// Both callbacks share the signature (Lcom/belrovo/android/hal/GWifiInfo;)V and differ only in
	/// method name. Their distinct handler names on IGWifiListenerInvoker are what keep them apart.
	/// </summary>
	[Register ("com/belrovo/android/hal/GWifiListener", "", "com.belrovo.android.hal.IGWifiListenerInvoker")]
	public interface IGWifiListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiListener']/method[@name='connected' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GWifiInfo']]"
		[Register ("connected", "(Lcom/belrovo/android/hal/GWifiInfo;)V", "GetConnected_Lcom_belrovo_android_hal_GWifiInfo_Handler:com.belrovo.android.hal.IGWifiListenerInvoker, EnRouteApi.Android")]
		void Connected (global::com.belrovo.android.hal.IGWifiInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiListener']/method[@name='disconnected' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GWifiInfo']]"
		[Register ("disconnected", "(Lcom/belrovo/android/hal/GWifiInfo;)V", "GetDisconnected_Lcom_belrovo_android_hal_GWifiInfo_Handler:com.belrovo.android.hal.IGWifiListenerInvoker, EnRouteApi.Android")]
		void Disconnected (global::com.belrovo.android.hal.IGWifiInfo p0);
	}
}
