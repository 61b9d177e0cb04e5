/*
 * Declares the Java GListener callback. Its one method, eventsOccurred, receives a GSource, two
 * Java ints and two Java.Lang.Object values. GSource extends this interface, so every GSource
 * implementation must also provide eventsOccurred.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.toolbox.listener {

	[Register ("com/belrovo/android/toolbox/listener/GListener", "", "com.belrovo.android.toolbox.listener.GListenerInvoker")]
	public interface GListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox.listener']/interface[@name='GListener']/method[@name='eventsOccurred' and count(parameter)=5 and parameter[1][@type='com.belrovo.android.toolbox.listener.GSource'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
		[Register ("eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V", "GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler:com.belrovo.android.toolbox.listener.GListenerInvoker, EnRouteApi.Android")]
		void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4);
	}
}
