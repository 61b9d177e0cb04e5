using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Open takes two Strings, a boolean and a listener. Write sends a Java byte array ("[B"), so
	/// each call marshals the whole .NET array across the boundary.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSocket", "", "com.belrovo.android.hal.IGSocketInvoker")]
	public interface IGSocket : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocket']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:com.belrovo.android.hal.IGSocketInvoker, EnRouteApi.Android")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocket']/method[@name='open' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.belrovo.android.hal.GSocketListener']]"
		[Register ("open", "(Ljava/lang/String;Ljava/lang/String;ZLcom/belrovo/android/hal/GSocketListener;)V", "GetOpen_Ljava_lang_String_Ljava_lang_String_ZLcom_belrovo_android_hal_GSocketListener_Handler:com.belrovo.android.hal.IGSocketInvoker, EnRouteApi.Android")]
		void Open (string p0, string p1, bool p2, global::com.belrovo.android.hal.IGSocketListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocket']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler:com.belrovo.android.hal.IGSocketInvoker, EnRouteApi.Android")]
		void Write (byte[] p0);
	}
}
