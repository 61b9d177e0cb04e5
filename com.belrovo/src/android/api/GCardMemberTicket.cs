/*
 * Maps the Java interface GCardMemberTicket onto a managed interface that pairs a card member with
 * a card ticket. Each is exposed through a read-only getter routed through
 * IGCardMemberTicketInvoker.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberTicket']"
	[Register ("com/belrovo/android/api/GCardMemberTicket", "", "com.belrovo.android.api.IGCardMemberTicketInvoker")]
  public interface IGCardMemberTicket : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberTicket']/method[@name='getCardMember' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMember CardMember {
			// The Java return type GCardMember is exposed here as the managed interface
			// IGCardMember.
			[Register ("getCardMember", "()Lcom/belrovo/android/api/GCardMember;", "GetGetCardMemberHandler:com.belrovo.android.api.IGCardMemberTicketInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberTicket']/method[@name='getCardTicket' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardTicket CardTicket {
			// The Java return type GCardTicket is exposed as IGCardTicket, the same type that
			// IGCardMember.Request and IGCardMember.Ticket return.
			[Register ("getCardTicket", "()Lcom/belrovo/android/api/GCardTicket;", "GetGetCardTicketHandler:com.belrovo.android.api.IGCardMemberTicketInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
