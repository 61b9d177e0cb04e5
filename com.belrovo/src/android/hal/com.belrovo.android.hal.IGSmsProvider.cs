/*
 * Binds the Java GSmsProvider. CanDeviceSendSms returns a Java int rather than a boolean. SendSms
 * passes two strings plus an IGSmsListener and returns a boolean; the listener crosses the
 * boundary as its Java peer of type GSmsListener.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Calls route through IGSmsProviderInvoker, named in the third argument.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSmsProvider", "", "com.belrovo.android.hal.IGSmsProviderInvoker")]
	public interface IGSmsProvider : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsProvider']/method[@name='canDeviceSendSms' and count(parameter)=0]"
		[Register ("canDeviceSendSms", "()I", "GetCanDeviceSendSmsHandler:com.belrovo.android.hal.IGSmsProviderInvoker, EnRouteApi.Android")]
		int CanDeviceSendSms ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsProvider']/method[@name='sendSms' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.belrovo.android.hal.GSmsListener']]"
		[Register ("sendSms", "(Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/hal/GSmsListener;)Z", "GetSendSms_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_hal_GSmsListener_Handler:com.belrovo.android.hal.IGSmsProviderInvoker, EnRouteApi.Android")]
		bool SendSms (string p0, string p1, global::com.belrovo.android.hal.IGSmsListener p2);
	}
}
