using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']"
	[Register ("com/belrovo/android/api/GCardObject", "", "com.belrovo.android.api.IGCardObjectInvoker")]
  public interface IGCardObject : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getCardId' and count(parameter)=0]"
		string CardId {
			// This matches IGCard.Id of the owning card.
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getData' and count(parameter)=0]"
		global::com.belrovo.android.core.GPrimitive Data {
			// The payload is an untyped GPrimitive. Its layout depends on Type.
			[Register ("getData", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetDataHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// This is the key for IGCard.FindObjectByObjectId.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getMemberId' and count(parameter)=0]"
		string MemberId {
			// This is the membership id of the member that added the object, not the user id.
			[Register ("getMemberId", "()Ljava/lang/String;", "GetGetMemberIdHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// This string picks how Data is read. It has no mapping here.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardObject']/method[@name='getUserId' and count(parameter)=0]"
		string UserId {
			// This is the user id, kept alongside MemberId.
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:com.belrovo.android.api.IGCardObjectInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
