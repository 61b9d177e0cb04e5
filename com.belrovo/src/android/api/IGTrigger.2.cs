using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Triggers are primitives that the server and clients can pass back and forth.
	/// </summary>
	[Register("com/belrovo/android/api/GTrigger", "", "com.belrovo.android.api.IGTriggerInvoker")]
	public interface IGTrigger : global::com.belrovo.android.core.IGPersistable
	{
		/// <summary>
		/// Returns the id of the trigger.
		/// </summary>
		string Id {
			// This getter binds to getId on GTrigger. Subinterfaces such as IGRemoteTrigger
			// inherit it rather than redeclaring it.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the name of the trigger.
		/// </summary>
		string Name {
			// This getter returns a Java String ("()Ljava/lang/String;").
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the ticket for the trigger.
		/// </summary>
		global::com.belrovo.android.api.GTicket Ticket {
			// Ticket is typed as the GTicket class directly, not through an interface. AutoSend
			// says whether that ticket is sent automatically.
			[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the time constraint for this trigger, or null.
		/// </summary>
		global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
			// When this is non-null, its Validate methods decide whether the trigger's events pass
			// the time check.
			[Register ("getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;", "GetGetTimeConstraintHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the trigger type.
		/// </summary>
		int Type {
			// The trigger type is a raw Java int. Its values are defined by the SDK.
			[Register ("getType", "()I", "GetGetTypeHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns true if this trigger will send the ticket automatically.
		/// </summary>
		[Register ("autoSend", "()Z", "GetAutoSendHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
		bool AutoSend ();

	}
}
