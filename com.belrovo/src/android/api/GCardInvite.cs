using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']"
	[Register ("com/belrovo/android/api/GCardInvite", "", "com.belrovo.android.api.IGCardInviteInvoker")]
  public interface IGCardInvite : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getCardId' and count(parameter)=0]"
		string CardId {
			// This is the key that IGCardManager.FindCardByCardId expects.
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getCreatedTime' and count(parameter)=0]"
		long CreatedTime {
			// This is a Java long timestamp, paired with LastModifiedTime.
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// This is the key for IGCard.FindInviteByInviteId, and it matches
			// IGCardMember.InviteId once the invite is accepted.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getInvite' and count(parameter)=0]"
		global::com.belrovo.android.api.GInvite Invite {
			// This is the underlying GInvite class, which is also what
			// IGApplicationsManager.CanSend checks.
			[Register ("getInvite", "()Lcom/belrovo/android/api/GInvite;", "GetGetInviteHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getInvitee' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMemberDescriptor Invitee {
			// The invitee is only a descriptor (card, id, user), not a full member.
			[Register ("getInvitee", "()Lcom/belrovo/android/api/GCardMemberDescriptor;", "GetGetInviteeHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getInviter' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMemberDescriptor Inviter {
			// The inviter is likewise a descriptor. It mirrors IGCardMember.Inviter.
			[Register ("getInviter", "()Lcom/belrovo/android/api/GCardMemberDescriptor;", "GetGetInviterHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardInvite']/method[@name='getLastModifiedTime' and count(parameter)=0]"
		long LastModifiedTime {
			// This is a Java long timestamp.
			[Register ("getLastModifiedTime", "()J", "GetGetLastModifiedTimeHandler:com.belrovo.android.api.IGCardInviteInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
