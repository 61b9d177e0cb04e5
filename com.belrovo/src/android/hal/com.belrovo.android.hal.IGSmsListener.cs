/*
 * Declares the callback contract for GSmsListener, which IGSmsProvider.SendSms takes as its third
 * argument. Complete carries a boolean, an int, a string and a GCommon. ServiceNoLongerAvailable
 * carries nothing.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// The signature on Complete, (ZILjava/lang/String;Lcom/belrovo/android/core/GCommon;)V, fixes
	/// its parameter order. Reordering the C# parameters without editing that string breaks the
	/// binding.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSmsListener", "", "com.belrovo.android.hal.IGSmsListenerInvoker")]
	public interface IGSmsListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsListener']/method[@name='complete' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.belrovo.android.core.GCommon']]"
		[Register ("complete", "(ZILjava/lang/String;Lcom/belrovo/android/core/GCommon;)V", "GetComplete_ZILjava_lang_String_Lcom_belrovo_android_core_GCommon_Handler:com.belrovo.android.hal.IGSmsListenerInvoker, EnRouteApi.Android")]
		void Complete (bool p0, int p1, string p2, global::com.belrovo.android.core.GCommon p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsListener']/method[@name='serviceNoLongerAvailable' and count(parameter)=0]"
		[Register ("serviceNoLongerAvailable", "()V", "GetServiceNoLongerAvailableHandler:com.belrovo.android.hal.IGSmsListenerInvoker, EnRouteApi.Android")]
		void ServiceNoLongerAvailable ();
	}
}
