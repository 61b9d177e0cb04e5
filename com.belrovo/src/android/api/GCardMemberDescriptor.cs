/*
 * Maps the Java interface GCardMemberDescriptor onto a managed interface with three string
 * getters, card id, id and user id, that identify a card member. IGCardMember extends it, and
 * IGCardInvite and IGCardMember use it as the type of their inviter or invitee.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberDescriptor']"
	[Register ("com/belrovo/android/api/GCardMemberDescriptor", "", "com.belrovo.android.api.IGCardMemberDescriptorInvoker")]
  public interface IGCardMemberDescriptor : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberDescriptor']/method[@name='getCardId' and count(parameter)=0]"
		string CardId {
			// getCardId takes no arguments and returns a Java String, which is marshalled to a
			// managed string.
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardMemberDescriptorInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberDescriptor']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// Id and UserId are separate getters. IGCard provides FindMemberByMemberId and
			// FindMemberByUserId to look a member up by either one.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardMemberDescriptorInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberDescriptor']/method[@name='getUserId' and count(parameter)=0]"
		string UserId {
			// getUserId takes no arguments and returns a Java String.
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:com.belrovo.android.api.IGCardMemberDescriptorInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
