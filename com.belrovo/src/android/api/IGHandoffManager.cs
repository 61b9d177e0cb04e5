/*
 * Binds a Java handoff manager to C#. One getter returns the current provider, and three calls
 * take either no arguments or a string plus a GPrimitive. Two of those calls return a Java boolean
 * (Z) and the override call returns void (V). Each member's Register attribute holds the Java
 * method name and JNI signature the call maps to. Its connector names the handler on
 * IGHandoffManagerInvoker that carries the call across. The interface also extends IGEventSink and
 * GCommon, so an implementer must supply their members as well.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffManager']"
	[Register("com/belrovo/android/api/GHandoffManager", "", "com.belrovo.android.api.IGHandoffManagerInvoker")]
	public partial interface IGHandoffManager : IGEventSink, com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffManager']/method[@name='getHandoffProvider' and count(parameter)=0]"
		IGHandoffProvider HandoffProvider {
			// The JNI return type Lcom/belrovo/android/api/GHandoffProvider; is bound as the
			// IGHandoffProvider interface. The returned object therefore exposes members such as
			// IsHandoffAllowed and GetActionUri, which also go through Register-bound Java calls.
			[Register ("getHandoffProvider", "()Lcom/belrovo/android/api/GHandoffProvider;", "GetGetHandoffProviderHandler:com.belrovo.android.api.IGHandoffManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffManager']/method[@name='disableHandoffProvider' and count(parameter)=0]"
		[Register ("disableHandoffProvider", "()Z", "GetDisableHandoffProviderHandler:com.belrovo.android.api.IGHandoffManagerInvoker, EnRouteApi.Android")]
		bool DisableHandoffProvider ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffManager']/method[@name='forceHandoffProvider' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("forceHandoffProvider", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z", "GetForceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGHandoffManagerInvoker, EnRouteApi.Android")]
		bool ForceHandoffProvider (string p0, com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffManager']/method[@name='overrideProviderConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("overrideProviderConfig", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "GetOverrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGHandoffManagerInvoker, EnRouteApi.Android")]
		void OverrideProviderConfig (string p0, com.belrovo.android.core.GPrimitive p1);

	}
}
