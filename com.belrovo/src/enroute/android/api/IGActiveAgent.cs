/*
 * Binds the Java interface GActiveAgent as IGActiveAgent, a GCommon with four read-only properties
 * whose getters dispatch through IGActiveAgentInvoker in EnRouteApi.Android.
 */
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgent']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GActiveAgent", "", "com.belrovo.enroute.android.api.IGActiveAgentInvoker")]
	public partial interface IGActiveAgent : global::com.belrovo.android.core.GCommon {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgent']/property[@name='agent']"
		global::com.belrovo.enroute.android.api.GAgent Agent {
			// Returns the GAgent binding, and the JNI return type names the Java GAgent class in
			// this same package.
			[global::Android.Runtime.Register ("getAgent", "()Lcom/belrovo/enroute/android/api/GAgent;", "GetGetAgentHandler:com.belrovo.enroute.android.api.IGActiveAgentInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgent']/property[@name='agentId']"
		long AgentId {
			// AgentId is read as a Java long (J), the same type that
			// IGActiveAgentsManager.FindActiveAgentByAgentId takes.
			[global::Android.Runtime.Register ("getAgentId", "()J", "GetGetAgentIdHandler:com.belrovo.enroute.android.api.IGActiveAgentInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgent']/property[@name='session']"
		global::com.belrovo.enroute.android.api.IGSession Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/belrovo/enroute/android/api/GSession;", "GetGetSessionHandler:com.belrovo.enroute.android.api.IGActiveAgentInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GActiveAgent']/property[@name='ticket']"
		global::com.belrovo.android.api.GTicket Ticket {
			// Ticket's return type lives in com.belrovo.android.api, outside this namespace, and
			// the signature spells out that path.
			[global::Android.Runtime.Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.enroute.android.api.IGActiveAgentInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
