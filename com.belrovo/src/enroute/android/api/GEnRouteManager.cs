/*
 * Declares the managed view of the Java GEnRouteManager. Properties map to its getters, and
 * BaseUrl also maps to setBaseUrl, while the remaining methods keep their Java names and forward
 * calls such as start, stop, the two logins, logout and refresh. Each Register attribute carries
 * the Java method name, its JNI signature and the connector that binds the call, which is looked
 * up in GEnRouteManagerInvoker. The interface inherits the contract of GSource.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEnRouteManager']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GEnRouteManager", "", "com.belrovo.enroute.android.api.GEnRouteManagerInvoker")]
	public interface GEnRouteManager : global::com.belrovo.android.toolbox.listener.GSource {
		/// <summary>
		/// The property types are the managed I-prefixed interfaces, while the JNI signature names
		/// the Java types such as GActiveAgentsManager; the name and the signature, not the C#
		/// type, pick the Java method.
		/// </summary>
		global::com.belrovo.enroute.android.api.IGActiveAgentsManager ActiveAgentsManager {
			[Register ("getActiveAgentsManager", "()Lcom/belrovo/enroute/android/api/GActiveAgentsManager;", "GetGetActiveAgentsManagerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.enroute.android.api.IGAgentManager AgentManager {
			[Register ("getAgentManager", "()Lcom/belrovo/enroute/android/api/GAgentManager;", "GetGetAgentManagerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// One property covers two Java methods: the getter binds getBaseUrl with signature
		/// ()Ljava/lang/String;, and the setter binds setBaseUrl, which takes a string and returns
		/// void (V).
		/// </summary>
		string BaseUrl {
			[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
			[Register ("setBaseUrl", "(Ljava/lang/String;)V", "GetSetBaseUrl_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] set;
		}

		global::com.belrovo.enroute.android.api.IGDiagnosticsCollector DiagnosticsCollector {
			[Register ("getDiagnosticsCollector", "()Lcom/belrovo/enroute/android/api/GDiagnosticsCollector;", "GetGetDiagnosticsCollectorHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.enroute.android.api.IGEtaPlanner EtaPlanner {
			[Register ("getEtaPlanner", "()Lcom/belrovo/enroute/android/api/GEtaPlanner;", "GetGetEtaPlannerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.GBelrovo Belrovo {
			[Register ("getBelrovo", "()Lcom/belrovo/android/api/GBelrovo;", "GetGetBelrovoHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.enroute.android.api.IGPickupManager PickupManager {
			[Register ("getPickupManager", "()Lcom/belrovo/enroute/android/api/GPickupManager;", "GetGetPickupManagerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		string SdkVersion {
			[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// SelfAgent is a property, while getLoggedInAgent, which also returns a GAgent, is
		/// declared as a method; both are plain Java calls with no arguments.
		/// </summary>
		global::com.belrovo.enroute.android.api.GAgent SelfAgent {
			[Register ("getSelfAgent", "()Lcom/belrovo/enroute/android/api/GAgent;", "GetGetSelfAgentHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.enroute.android.api.IGSessionManager SessionManager {
			[Register ("getSessionManager", "()Lcom/belrovo/enroute/android/api/GSessionManager;", "GetGetSessionManagerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Kept as methods rather than a property, so getAuthenticationMode and
		/// setAuthenticationMode are called separately; both carry the mode as a Java int (I).
		/// </summary>
		[Register ("getAuthenticationMode", "()I", "GetgetAuthenticationModeHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		int getAuthenticationMode ();

		[Register ("getEnRouteToken", "()Ljava/lang/String;", "GetgetEnRouteTokenHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		string getEnRouteToken ();

		[Register ("getLoggedInAgent", "()Lcom/belrovo/enroute/android/api/GAgent;", "GetgetLoggedInAgentHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GAgent getLoggedInAgent ();

		/// <summary>
		/// getOrganization and getTaskManager are likewise methods, not properties; getTaskManager
		/// returns the GTaskManager interface declared in this namespace.
		/// </summary>
		[Register ("getOrganization", "()Lcom/belrovo/enroute/android/api/GOrganization;", "GetgetOrganizationHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GOrganization getOrganization ();

		[Register ("getTaskManager", "()Lcom/belrovo/enroute/android/api/GTaskManager;", "GetgetTaskManagerHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GTaskManager getTaskManager ();

		[Register ("handleRemoteNotification", "(Ljava/lang/String;)V", "GethandleRemoteNotification_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void handleRemoteNotification (string p0);

		/// <summary>
		/// isActive, isLoginNeeded and isStarted each take no arguments and return a Java boolean
		/// (Z).
		/// </summary>
		[Register ("isActive", "()Z", "GetisActiveHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool isActive ();

		[Register ("isLoginNeeded", "()Z", "GetisLoginNeededHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool isLoginNeeded ();

		[Register ("isStarted", "()Z", "GetisStartedHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool isStarted ();

		/// <summary>
		/// Both login variants return a boolean; loginWithToken's signature (Ljava/lang/String;J)Z
		/// takes a string and a Java long, which is the 64-bit C# long.
		/// </summary>
		[Register ("loginWithCredentials", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetloginWithCredentials_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool loginWithCredentials (string p0, string p1);

		[Register ("loginWithToken", "(Ljava/lang/String;J)Z", "GetloginWithToken_Ljava_lang_String_JHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool loginWithToken (string p0, long p1);

		[Register ("logout", "(I)V", "Getlogout_IHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void logout (int p0);

		[Register ("overrideLoggingLevels", "(II)V", "GetoverrideLoggingLevels_IIHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void overrideLoggingLevels (int p0, int p1);

		[Register ("refresh", "()V", "GetrefreshHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void refresh ();

		[Register ("registerDeviceToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetregisterDeviceToken_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void registerDeviceToken (string p0, string p1);

		[Register ("setActive", "(Z)V", "GetsetActive_ZHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void setActive (bool p0);

		[Register ("setAuthenticationMode", "(I)V", "GetsetAuthenticationMode_IHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void setAuthenticationMode (int p0);

		/// <summary>
		/// Here the C# names are Pascal-cased while the Java names stay setDiagnosticDataEnabled
		/// and setVersion. The connector strings follow the C# spelling, as in
		/// GetSetVersion_Ljava_lang_String_Ljava_lang_String_Handler, and must match a method of
		/// that name in the invoker.
		/// </summary>
		[Register ("setDiagnosticDataEnabled", "(Z)V", "GetSetDiagnosticDataEnabled_ZHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void SetDiagnosticDataEnabled (bool p0);

		[Register ("setVersion", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void SetVersion (string p0, string p1);

		/// <summary>
		/// start returns a Java boolean with signature ()Z, while stop returns void.
		/// </summary>
		[Register ("start", "()Z", "GetstartHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		bool start ();

		[Register ("stop", "()V", "GetstopHandler:com.belrovo.enroute.android.api.GEnRouteManagerInvoker, EnRouteApi.Android")]
		void stop ();
	}
}
