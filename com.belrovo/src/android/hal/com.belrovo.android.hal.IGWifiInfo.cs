/*
 * Binds the Java GWifiInfo as two read-only strings, BSSID and SSID.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Unlike most interfaces in this package, it extends IGComparable rather than GCommon
	/// directly.
	/// </summary>
	[Register ("com/belrovo/android/hal/GWifiInfo", "", "com.belrovo.android.hal.IGWifiInfoInvoker")]
	public interface IGWifiInfo : global::com.belrovo.android.core.IGComparable {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiInfo']"
		string BSSID {
			// Getter for getBSSID, which returns a Java string.
			[Register ("getBSSID", "()Ljava/lang/String;", "GetGetBSSIDHandler:com.belrovo.android.hal.IGWifiInfoInvoker, EnRouteApi.Android")]
			get;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GWifiInfo']"
		string SSID {
			// Getter for getSSID. There is no setter.
			[Register ("getSSID", "()Ljava/lang/String;", "GetGetSSIDHandler:com.belrovo.android.hal.IGWifiInfoInvoker, EnRouteApi.Android")]
			get;
		}

	}
}
