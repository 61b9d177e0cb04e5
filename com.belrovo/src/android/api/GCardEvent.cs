using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']"
	[Register ("com/belrovo/android/api/GCardEvent", "", "com.belrovo.android.api.IGCardEventInvoker")]
  public interface IGCardEvent : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getCardId' and count(parameter)=0]"
		string CardId {
			// This matches IGCard.Id of the card the event belongs to.
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getCardMemberId' and count(parameter)=0]"
		string CardMemberId {
			// This matches IGCardMemberDescriptor.Id. It differs from UserId, which names the user
			// rather than the membership.
			[Register ("getCardMemberId", "()Ljava/lang/String;", "GetGetCardMemberIdHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getCreatedTime' and count(parameter)=0]"
		long CreatedTime {
			// This is a Java long. It is kept beside LastModifiedTime, so an edited event has two
			// distinct times.
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getData' and count(parameter)=0]"
		global::com.belrovo.android.core.GPrimitive Data {
			// The payload is an untyped GPrimitive. It is the value handed to IGCard.CreateEvent
			// along with the kind string.
			[Register ("getData", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetDataHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// This Id is distinct from CardId and CardMemberId, which refer to other objects.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='isNativeKind' and count(parameter)=0]"
		bool IsNativeKind {
			// This separates SDK-defined kinds from custom ones created through CreateEvent.
			[Register ("isNativeKind", "()Z", "GetIsNativeKindHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getKind' and count(parameter)=0]"
		string Kind {
			// This is the kind string, as passed as the first argument to IGCard.CreateEvent.
			[Register ("getKind", "()Ljava/lang/String;", "GetGetKindHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getLastModifiedTime' and count(parameter)=0]"
		long LastModifiedTime {
			// This advances independently of CreatedTime, so sort by CreatedTime for history
			// order.
			[Register ("getLastModifiedTime", "()J", "GetGetLastModifiedTimeHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// This is kept separate from Kind. Both are plain strings with no mapping here.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardEvent']/method[@name='getUserId' and count(parameter)=0]"
		string UserId {
			// This identifies the user, which may outlive a given card membership.
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:com.belrovo.android.api.IGCardEventInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
