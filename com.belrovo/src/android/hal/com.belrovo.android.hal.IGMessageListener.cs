/*
 * Declares the C# face of the Java callback interface GMessageListener. Each Register attribute
 * pairs a Java method name and JNI signature with a handler getter on IGMessageListenerInvoker in
 * the EnRouteApi.Android assembly. The runtime looks a method up by both name and signature, so
 * changing a C# parameter type without changing its signature string breaks the call across the
 * boundary.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// LastMessageFound passes a GCommon and a Java long (J). MessageReceived passes a boolean, a
	/// long and two strings, in the order fixed by its signature (ZJ…).
	/// </summary>
	[Register ("com/belrovo/android/hal/GMessageListener", "", "com.belrovo.android.hal.IGMessageListenerInvoker")]
	public interface IGMessageListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GMessageListener']/method[@name='lastMessageFound' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.core.GCommon'] and parameter[2][@type='long']]"
		[Register ("lastMessageFound", "(Lcom/belrovo/android/core/GCommon;J)V", "GetLastMessageFound_Lcom_belrovo_android_core_GCommon_JHandler:com.belrovo.android.hal.IGMessageListenerInvoker, EnRouteApi.Android")]
		void LastMessageFound (global::com.belrovo.android.core.GCommon p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GMessageListener']/method[@name='messageReceived' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("messageReceived", "(ZJLjava/lang/String;Ljava/lang/String;)V", "GetMessageReceived_ZJLjava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGMessageListenerInvoker, EnRouteApi.Android")]
		void MessageReceived (bool p0, long p1, string p2, string p3);
	}
}
