using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']"
	[Register ("com/belrovo/android/api/GCard", "", "com.belrovo.android.api.IGCardInvoker")]
  public interface IGCard : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='acceptCardRequest' and count(parameter)=1 and parameter[1][@type='GCardInvite']]"
		[Register ("acceptCardRequest", "(Lcom/belrovo/android/api/GCardInvite;)Z", "GetAcceptCardRequest_Lcom_belrovo_android_api_GCardInvite_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool AcceptCardRequest (global::com.belrovo.android.api.IGCardInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='addObject' and count(parameter)=1 and parameter[1][@type='GCardObject']]"
		[Register ("addObject", "(Lcom/belrovo/android/api/GCardObject;)V", "GetAddObject_Lcom_belrovo_android_api_GCardObject_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		void AddObject (global::com.belrovo.android.api.IGCardObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='createEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='GPrimitive']]"
		[Register ("createEvent", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z", "GetCreateEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool CreateEvent (string p0, global::com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='declineRequest' and count(parameter)=1 and parameter[1][@type='GCardTicket']]"
		[Register ("declineRequest", "(Lcom/belrovo/android/api/GCardTicket;)Z", "GetDeclineRequest_Lcom_belrovo_android_api_GCardTicket_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool DeclineRequest (global::com.belrovo.android.api.IGCardTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='deleteCardInvite' and count(parameter)=1 and parameter[1][@type='GCardInvite']]"
		[Register ("deleteCardInvite", "(Lcom/belrovo/android/api/GCardInvite;)Z", "GetDeleteCardInvite_Lcom_belrovo_android_api_GCardInvite_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool DeleteCardInvite (global::com.belrovo.android.api.IGCardInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='deleteMember' and count(parameter)=1 and parameter[1][@type='GCardMember']]"
		[Register ("deleteMember", "(Lcom/belrovo/android/api/GCardMember;)Z", "GetDeleteMember_Lcom_belrovo_android_api_GCardMember_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool DeleteMember (global::com.belrovo.android.api.IGCardMember p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='findInviteByInviteId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findInviteByInviteId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardInvite;", "GetFindInviteByInviteId_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardInvite FindInviteByInviteId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='findMemberByMemberId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findMemberByMemberId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardMember;", "GetFindMemberByMemberId_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardMember FindMemberByMemberId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='findMemberByUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findMemberByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardMember;", "GetFindMemberByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardMember FindMemberByUserId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='findObjectByObjectId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findObjectByObjectId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardObject;", "GetFindObjectByObjectId_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardObject FindObjectByObjectId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getActivity' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardActivity Activity {
			// The activity exposes this card's event history, and it has its own IsSynced flag.
			[Register ("getActivity", "()Lcom/belrovo/android/api/GCardActivity;", "GetGetActivityHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getCardMessages' and count(parameter)=0]"
		global::com.belrovo.android.api.GCardMessages CardMessages {
			// This returns the concrete GCardMessages class rather than an interface, so no
			// invoker is involved.
			[Register ("getCardMessages", "()Lcom/belrovo/android/api/GCardMessages;", "GetGetCardMessagesHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getCreatedTime' and count(parameter)=0]"
		long CreatedTime {
			// Card times are Java longs ("J" in the signature), so the 64-bit range matches on
			// both sides.
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// This is the string key that IGCardManager.FindCardByCardId expects.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getInvites' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Invites {
			// Each element is a card invite. Cast elements through the Java binding.
			[Register ("getInvites", "()Lcom/belrovo/android/core/GArray;", "GetGetInvitesHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='isAcknowledged' and count(parameter)=0]"
		bool IsAcknowledged {
			// This is read from the native side on every access, so do not cache it across card
			// events.
			[Register ("isAcknowledged", "()Z", "GetIsAcknowledgedHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getLastModifiedTime' and count(parameter)=0]"
		long LastModifiedTime {
			[Register ("getLastModifiedTime", "()J", "GetGetLastModifiedTimeHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getMembers' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Members {
			// Each element is an IGCardMember, and SelfMember is one of them. Lookups go through
			// FindMemberByMemberId or FindMemberByUserId.
			[Register ("getMembers", "()Lcom/belrovo/android/core/GArray;", "GetGetMembersHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getObjects' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Objects {
			// Each element is an IGCardObject, as added by AddObject and removed by RemoveObject.
			[Register ("getObjects", "()Lcom/belrovo/android/core/GArray;", "GetGetObjectsHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getSelfMember' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardMember SelfMember {
			// This is the member whose IsSelf is true. It is typed as the interface, so the
			// binding wraps it through IGCardMemberInvoker.
			[Register ("getSelfMember", "()Lcom/belrovo/android/api/GCardMember;", "GetGetSelfMemberHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getState' and count(parameter)=0]"
		int State {
			// This is a raw Java int. Its values are defined by the native SDK and are not mapped
			// to an enum here.
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='getTypeId' and count(parameter)=0]"
		string TypeId {
			// This is the key that IGCardManager.FindCardTypeById expects.
			[Register ("getTypeId", "()Ljava/lang/String;", "GetGetTypeIdHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='removeObject' and count(parameter)=1 and parameter[1][@type='GCardObject']]"
		[Register ("removeObject", "(Lcom/belrovo/android/api/GCardObject;)V", "GetRemoveObject_Lcom_belrovo_android_api_GCardObject_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		void RemoveObject (global::com.belrovo.android.api.IGCardObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='sendCardInvite' and count(parameter)=1 and parameter[1][@type='GCardInvite']]"
		[Register ("sendCardInvite", "(Lcom/belrovo/android/api/GCardInvite;)Z", "GetSendCardInvite_Lcom_belrovo_android_api_GCardInvite_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool SendCardInvite (global::com.belrovo.android.api.IGCardInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='shouldReply' and count(parameter)=1 and parameter[1][@type='GCardTicket']]"
		[Register ("shouldReply", "(Lcom/belrovo/android/api/GCardTicket;)Z", "GetShouldReply_Lcom_belrovo_android_api_GCardTicket_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool ShouldReply (global::com.belrovo.android.api.IGCardTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='startRequesting' and count(parameter)=1 and parameter[1][@type='GCardTicket']]"
		[Register ("startRequesting", "(Lcom/belrovo/android/api/GCardTicket;)Z", "GetStartRequesting_Lcom_belrovo_android_api_GCardTicket_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool StartRequesting (global::com.belrovo.android.api.IGCardTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='startSharing' and count(parameter)=1 and parameter[1][@type='GCardTicket']]"
		[Register ("startSharing", "(Lcom/belrovo/android/api/GCardTicket;)Z", "GetStartSharing_Lcom_belrovo_android_api_GCardTicket_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool StartSharing (global::com.belrovo.android.api.IGCardTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='stopRequesting' and count(parameter)=0]"
		[Register ("stopRequesting", "()Z", "GetStopRequestingHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool StopRequesting ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='stopSharing' and count(parameter)=0]"
		[Register ("stopSharing", "()Z", "GetStopSharingHandler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool StopSharing ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCard']/method[@name='updateName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateName", "(Ljava/lang/String;)Z", "GetUpdateName_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardInvoker, EnRouteApi.Android")]
		bool UpdateName (string p0);
	}
}
