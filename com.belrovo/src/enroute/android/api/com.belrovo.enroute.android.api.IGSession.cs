using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']"
	[Register ("com/belrovo/enroute/android/api/GSession", "", "com.belrovo.enroute.android.api.IGSessionInvoker")]
	public interface IGSession : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Returns the GTask class rather than an interface. ActiveTaskIndex is a separate getter
		/// and is not guaranteed to be read in the same call.
		/// </summary>
		global::com.belrovo.enroute.android.api.GTask ActiveTask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getActiveTask' and count(parameter)=0]"
			[Register ("getActiveTask", "()Lcom/belrovo/enroute/android/api/GTask;", "GetGetActiveTaskHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		int ActiveTaskIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getActiveTaskIndex' and count(parameter)=0]"
			[Register ("getActiveTaskIndex", "()I", "GetGetActiveTaskIndexHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long, matching Pickup.AgentId and FindAgentById(long).
		/// </summary>
		long AgentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getAgentId' and count(parameter)=0]"
			[Register ("getAgentId", "()J", "GetGetAgentIdHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A raw Java int with no enum in the binding. Its meaning lives on the Java side.
		/// </summary>
		int CompletionReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getCompletionReason' and count(parameter)=0]"
			[Register ("getCompletionReason", "()I", "GetGetCompletionReasonHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long timestamp whose unit is not declared.
		/// </summary>
		long CreatedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getCreatedTime' and count(parameter)=0]"
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String, so the value can be null.
		/// </summary>
		string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long id, unlike Pickup.Id, which is a string.
		/// </summary>
		long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A bound GOperation object, while OperationId exposes the id separately as a long.
		/// </summary>
		global::com.belrovo.enroute.android.api.GOperation Operation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getOperation' and count(parameter)=0]"
			[Register ("getOperation", "()Lcom/belrovo/enroute/android/api/GOperation;", "GetGetOperationHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A 64-bit long id.
		/// </summary>
		long OperationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getOperationId' and count(parameter)=0]"
			[Register ("getOperationId", "()J", "GetGetOperationIdHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A 64-bit long id.
		/// </summary>
		long OrgId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getOrgId' and count(parameter)=0]"
			[Register ("getOrgId", "()J", "GetGetOrgIdHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long timestamp that is separate from CreatedTime. Its unit is not declared.
		/// </summary>
		long StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getStartTime' and count(parameter)=0]"
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A raw Java int state with no enum in the binding. Callers must compare it against the
		/// Java-side constants.
		/// </summary>
		int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// An untyped GArray. ActiveTaskIndex indexes into it, so it is only valid while this array
		/// is the same one the index was read against.
		/// </summary>
		global::com.belrovo.android.core.GArray Tasks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSession']/method[@name='getTasks' and count(parameter)=0]"
			[Register ("getTasks", "()Lcom/belrovo/android/core/GArray;", "GetGetTasksHandler:com.belrovo.enroute.android.api.IGSessionInvoker, EnRouteApi.Android")] get;
		}

	}
}
