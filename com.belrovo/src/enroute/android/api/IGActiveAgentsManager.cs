/*
 * Binds the Java interface GActiveAgentsManager as IGActiveAgentsManager, extending the GSource
 * listener interface from com.belrovo.android.toolbox.listener. Every call dispatches through the
 * handler named in its Register connector on IGActiveAgentsManagerInvoker in EnRouteApi.Android.
 * FindActiveAgentByAgentId takes a Java long and returns the GActiveAgent binding.
 * RegisterActiveAgent, StartTracking and StopTracking each take an IGActiveAgent that crosses to
 * Java as GActiveAgent, as their signatures show, and return void, as Refresh does. The binding
 * itself fixes no order among these calls.
 */
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GActiveAgentsManager", "", "com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker")]
	public partial interface IGActiveAgentsManager : global::com.belrovo.android.toolbox.listener.GSource {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/method[@name='findActiveAgentByAgentId' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("findActiveAgentByAgentId", "(J)Lcom/belrovo/enroute/android/api/GActiveAgent;", "GetFindActiveAgentByAgentId_JHandler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.IGActiveAgent FindActiveAgentByAgentId (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/method[@name='refresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/method[@name='registerActiveAgent' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GActiveAgent']]"
		[global::Android.Runtime.Register ("registerActiveAgent", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V", "GetRegisterActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
		void RegisterActiveAgent (global::com.belrovo.enroute.android.api.IGActiveAgent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/method[@name='startTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GActiveAgent']]"
		[global::Android.Runtime.Register ("startTracking", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V", "GetStartTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
		void StartTracking (global::com.belrovo.enroute.android.api.IGActiveAgent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/method[@name='stopTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GActiveAgent']]"
		[global::Android.Runtime.Register ("stopTracking", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V", "GetStopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
		void StopTracking (global::com.belrovo.enroute.android.api.IGActiveAgent p0);

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/property[@name='activeAgents']"
		global::com.belrovo.android.core.GArray ActiveAgents {
			// ActiveAgents is typed only as the GArray container, so its signature gives no
			// element type. Code reading it cannot tell from this binding what each entry is and
			// must check or convert entries itself. It is a get-only property over
			// getActiveAgents.
			[global::Android.Runtime.Register ("getActiveAgents", "()Lcom/belrovo/android/core/GArray;", "GetGetActiveAgentsHandler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgentsManager']/property[@name='started']"
		bool IsStarted {
			// IsStarted wraps the Java getter isStarted and returns a JNI boolean (Z). No setter
			// is bound, so managed code can read this value through the interface but cannot
			// assign it.
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:com.belrovo.enroute.android.api.IGActiveAgentsManagerInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
