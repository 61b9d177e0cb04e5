/*
 * Maps the Java interface GCardMember onto a managed interface that inherits both
 * IGCardMemberDescriptor and IGEventSink. It adds creation and modification times, the id of the
 * invite, the inviter, a self flag, a state object and two card tickets. Every member is a
 * read-only getter routed through IGCardMemberInvoker, and each Register attribute ties it to a
 * Java method name and JNI signature.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']"
	[Register ("com/belrovo/android/api/GCardMember", "", "com.belrovo.android.api.IGCardMemberInvoker")]
  public interface IGCardMember : IGCardMemberDescriptor, IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getCreatedTime' and count(parameter)=0]"
		long CreatedTime {
			// getCreatedTime returns a Java long (J), which maps to a 64-bit C# long. The binding
			// does not state its unit.
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getInviteId' and count(parameter)=0]"
		string InviteId {
			// getInviteId takes no arguments and returns the invite id as a Java String.
			[Register ("getInviteId", "()Ljava/lang/String;", "GetGetInviteIdHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getInviter' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMemberDescriptor Inviter {
			// The inviter is typed as the base IGCardMemberDescriptor, so callers get the
			// descriptor's CardId, Id and UserId rather than a full IGCardMember.
			[Register ("getInviter", "()Lcom/belrovo/android/api/GCardMemberDescriptor;", "GetGetInviterHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='isSelf' and count(parameter)=0]"
		bool IsSelf {
			// isSelf returns a primitive boolean (Z).
			[Register ("isSelf", "()Z", "GetIsSelfHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getLastModifiedTime' and count(parameter)=0]"
		long LastModifiedTime {
			// This getter has the same long (J) shape as CreatedTime but is bound to a separate
			// Java getter, getLastModifiedTime.
			[Register ("getLastModifiedTime", "()J", "GetGetLastModifiedTimeHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getRequest' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardTicket Request {
			// Request and Ticket both return IGCardTicket but map to different Java getters,
			// getRequest and getTicket. Swapping their Register names would silently swap the two
			// values.
			[Register ("getRequest", "()Lcom/belrovo/android/api/GCardTicket;", "GetGetRequestHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getState' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMemberState State {
			// The state is returned as an IGCardMemberState object, unlike IGCard.State, which is
			// an int.
			[Register ("getState", "()Lcom/belrovo/android/api/GCardMemberState;", "GetGetStateHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']/method[@name='getTicket' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardTicket Ticket {
			// getTicket is bound to Ticket and forms a pair with the Request getter above.
			[Register ("getTicket", "()Lcom/belrovo/android/api/GCardTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGCardMemberInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
