/*
 * Exposes a Java GGroupMember object to managed code as three read-only properties, Invite, Ticket
 * and User. Each is bound through its get accessor to a Java getter that takes no arguments. The
 * interface also inherits GCommon's Java-object and disposal contract, and the Register attribute
 * names the invoker type that carries out the calls.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupMember']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GGroupMember", "", "com.belrovo.android.api.IGGroupMemberInvoker")]
	public interface IGGroupMember : global::com.belrovo.android.core.GCommon {
		global::com.belrovo.android.api.GInvite Invite {
			[Register ("getInvite", "()Lcom/belrovo/android/api/GInvite;", "GetGetInviteHandler:com.belrovo.android.api.IGGroupMemberInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.GTicket Ticket {
			[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGGroupMemberInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.GUser User {
			[Register ("getUser", "()Lcom/belrovo/android/api/GUser;", "GetGetUserHandler:com.belrovo.android.api.IGGroupMemberInvoker, EnRouteApi.Android")] get;
		}
	}
}
