using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']"
	[Register ("com/belrovo/enroute/android/api/GAgentManager", "", "com.belrovo.enroute.android.api.IGAgentManagerInvoker")]
	public interface IGAgentManager : global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// The Java getter is getAgents with descriptor ()Lcom/belrovo/android/core/GArray;. The
		/// Register string must keep that exact name and descriptor, or the JNI lookup fails at
		/// runtime. The C# property name itself can change freely. GArray carries no element type
		/// here, so callers must cast each item themselves.
		/// </summary>
		global::com.belrovo.android.core.GArray Agents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='getAgents' and count(parameter)=0]"
			[Register ("getAgents", "()Lcom/belrovo/android/core/GArray;", "GetGetAgentsHandler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Binds the Java isStarted getter, whose descriptor ()Z maps a Java boolean to a C# bool.
		/// Because it is exposed as a read-only property, the bound Java type is expected to
		/// provide no setter.
		/// </summary>
		bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "GetIsStartedHandler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='createAgent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createAgent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void CreateAgent (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='deleteAgent' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent']]"
		[Register ("deleteAgent", "(Lcom/belrovo/enroute/android/api/GAgent;)V", "GetDeleteAgent_Lcom_belrovo_enroute_android_api_GAgent_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void DeleteAgent (global::com.belrovo.enroute.android.api.GAgent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='findAgentById' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("findAgentById", "(J)Lcom/belrovo/enroute/android/api/GAgent;", "GetFindAgentById_JHandler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GAgent FindAgentById (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='submitAgentFeedback' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("submitAgentFeedback", "(Lcom/belrovo/android/core/GPrimitive;)V", "GetSubmitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void SubmitAgentFeedback (global::com.belrovo.android.core.GPrimitive p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='updateAgentAvatar' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent'] and parameter[2][@type='com.belrovo.android.core.GDrawable']]"
		[Register ("updateAgentAvatar", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GDrawable;)V", "GetUpdateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void UpdateAgentAvatar (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.IGDrawable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='updateAgentName' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateAgentName", "(Lcom/belrovo/enroute/android/api/GAgent;Ljava/lang/String;)V", "GetUpdateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void UpdateAgentName (global::com.belrovo.enroute.android.api.GAgent p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='updateAgentPassword' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateAgentPassword", "(Lcom/belrovo/enroute/android/api/GAgent;Ljava/lang/String;)V", "GetUpdateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void UpdateAgentPassword (global::com.belrovo.enroute.android.api.GAgent p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='updateAgentRoles' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent'] and parameter[2][@type='com.belrovo.android.core.GArray']]"
		[Register ("updateAgentRoles", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GArray;)V", "GetUpdateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void UpdateAgentRoles (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.GArray p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgentManager']/method[@name='updateAgentTags' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent'] and parameter[2][@type='com.belrovo.android.core.GArray']]"
		[Register ("updateAgentTags", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GArray;)V", "GetUpdateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_Handler:com.belrovo.enroute.android.api.IGAgentManagerInvoker, EnRouteApi.Android")]
		void UpdateAgentTags (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.GArray p1);

	}
}
