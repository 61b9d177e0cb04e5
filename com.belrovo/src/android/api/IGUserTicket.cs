using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GUserTicket - represents a UserTickets entry
	/// </summary>
	[Register("com/belrovo/android/api/GUserTicket", "", "com.belrovo.android.api.IGUserTicketInvoker")]
	public interface IGUserTicket : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the GInvite represented by this UserTicket entry
		/// </summary>
		global::com.belrovo.android.api.GInvite Invite {
			// This returns the concrete GInvite class from the api package.
			[Register ("getInvite", "()Lcom/belrovo/android/api/GInvite;", "GetGetInviteHandler:com.belrovo.android.api.IGUserTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the GTicket represented by this UserTicket entry
		/// </summary>
		global::com.belrovo.android.api.GTicket Ticket {
			// This returns the concrete GTicket class, the same type IGTrigger.Ticket returns.
			[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGUserTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the GUser represented by this UserTicket entry
		/// </summary>
		global::com.belrovo.android.api.GUser User {
			// This returns the concrete GUser class from the api package.
			[Register ("getUser", "()Lcom/belrovo/android/api/GUser;", "GetGetUserHandler:com.belrovo.android.api.IGUserTicketInvoker, EnRouteApi.Android")] get;
		}

	}
}
