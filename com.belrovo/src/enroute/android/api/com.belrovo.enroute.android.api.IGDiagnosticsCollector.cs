using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GDiagnosticsCollector']"
	[Register ("com/belrovo/enroute/android/api/GDiagnosticsCollector", "", "com.belrovo.enroute.android.api.IGDiagnosticsCollectorInvoker")]
	public interface IGDiagnosticsCollector : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GDiagnosticsCollector']/method[@name='logEvent' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.belrovo.android.core.GPrimitive'] and parameter[6][@type='boolean']]"
		[Register ("logEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Z)V", "GetLogEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ZHandler:com.belrovo.enroute.android.api.IGDiagnosticsCollectorInvoker, EnRouteApi.Android")]
		void LogEvent (string p0, string p1, string p2, string p3, global::com.belrovo.android.core.GPrimitive p4, bool p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GDiagnosticsCollector']/method[@name='logItem' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.core.GPrimitive'] and parameter[2][@type='boolean']]"
		[Register ("logItem", "(Lcom/belrovo/android/core/GPrimitive;Z)V", "GetLogItem_Lcom_belrovo_android_core_GPrimitive_ZHandler:com.belrovo.enroute.android.api.IGDiagnosticsCollectorInvoker, EnRouteApi.Android")]
		void LogItem (global::com.belrovo.android.core.GPrimitive p0, bool p1);

	}
}
