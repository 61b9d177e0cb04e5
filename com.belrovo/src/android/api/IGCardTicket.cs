/*
 * Read-only managed view of a Java GCardTicket. Each member is a getter whose Register attribute
 * gives the Java method name, its JNI signature and the connector on IGCardTicketInvoker that the
 * runtime uses to dispatch the call. The interface declares no setters. IGCardTicketBuilder hands
 * out its result as this interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	/// <summary>
	/// The invoker type named here is the managed class the binding runtime uses to wrap a Java
	/// object that implements GCardTicket when no other managed type claims it.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardTicket", "", "com.belrovo.android.api.IGCardTicketInvoker")]
	public interface IGCardTicket : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		int Aspect {
			[Register ("getAspect", "()I", "GetGetAspectHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		string CardId {
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		string CardMemberId {
			[Register ("getCardMemberId", "()Ljava/lang/String;", "GetGetCardMemberIdHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// CardMembers is returned as an untyped GArray, so this signature does not fix the type of
		/// its elements.
		/// </summary>
		global::com.belrovo.android.core.GArray CardMembers {
			[Register ("getCardMembers", "()Lcom/belrovo/android/core/GArray;", "GetGetCardMembersHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The JNI return type J is a Java long, which matches the 64-bit C# long here.
		/// </summary>
		long CreatedTime {
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		string InviteCode {
			[Register ("getInviteCode", "()Ljava/lang/String;", "GetGetInviteCodeHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		string Reference {
			[Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.GTicket Ticket {
			[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}

		string TicketId {
			[Register ("getTicketId", "()Ljava/lang/String;", "GetGetTicketIdHandler:com.belrovo.android.api.IGCardTicketInvoker, EnRouteApi.Android")] get;
		}
	}
}
