using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']"
	[Register ("com/belrovo/android/api/GCardManager", "", "com.belrovo.android.api.IGCardManagerInvoker")]
  public interface IGCardManager : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='anyActiveTracked' and count(parameter)=0]"
		[Register ("anyActiveTracked", "()Z", "GetAnyActiveTrackedHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		bool AnyActiveTracked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='createCard' and count(parameter)=1 and parameter[1][@type='GCard']]"
		[Register ("createCard", "(Lcom/belrovo/android/api/GCard;)Z", "GetCreateCard_Lcom_belrovo_android_api_GCard_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		bool CreateCard (global::com.belrovo.android.api.IGCard p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='findCardByCardId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findCardByCardId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCard;", "GetFindCardByCardId_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCard FindCardByCardId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='findCardMemberByTicketId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("findCardMemberByTicketId", "(Ljava/lang/String;Z)Lcom/belrovo/android/api/GCardMember;", "GetFindCardMemberByTicketId_Ljava_lang_String_ZHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardMember FindCardMemberByTicketId (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='findCardTypeById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findCardTypeById", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardType;", "GetFindCardTypeById_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGCardType FindCardTypeById (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='getCardTypes' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray CardTypes {
			// Each element is an IGCardType. The ids match IGCard.TypeId.
			[Register ("getCardTypes", "()Lcom/belrovo/android/core/GArray;", "GetGetCardTypesHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='getCards' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Cards {
			// Elements are IGCard instances. Cast them through the Java binding.
			[Register ("getCards", "()Lcom/belrovo/android/core/GArray;", "GetGetCardsHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='getNumTrackers' and count(parameter)=1 and parameter[1][@type='GCard']]"
		[Register ("getNumTrackers", "(Lcom/belrovo/android/api/GCard;)I", "GetGetNumTrackers_Lcom_belrovo_android_api_GCard_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		int GetNumTrackers (global::com.belrovo.android.api.IGCard p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='getTracking' and count(parameter)=0]"
		global::Java.Util.IEnumeration Tracking {
			// This is a Java Enumeration, not a .NET IEnumerable. Walk it with HasMoreElements and
			// NextElement.
			[Register ("getTracking", "()Ljava/util/Enumeration;", "GetGetTrackingHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='isSynced' and count(parameter)=0]"
		bool IsSynced {
			// This has the same JNI name as IGCardActivity.IsSynced but is registered on this
			// interface's invoker.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='joinCard' and count(parameter)=1 and parameter[1][@type='GCard']]"
		[Register ("joinCard", "(Lcom/belrovo/android/api/GCard;)Z", "GetJoinCard_Lcom_belrovo_android_api_GCard_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		bool JoinCard (global::com.belrovo.android.api.IGCard p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='startTracking' and count(parameter)=1 and parameter[1][@type='GCard']]"
		[Register ("startTracking", "(Lcom/belrovo/android/api/GCard;)I", "GetStartTracking_Lcom_belrovo_android_api_GCard_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		int StartTracking (global::com.belrovo.android.api.IGCard p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardManager']/method[@name='stopTracking' and count(parameter)=1 and parameter[1][@type='GCard']]"
		[Register ("stopTracking", "(Lcom/belrovo/android/api/GCard;)I", "GetStopTracking_Lcom_belrovo_android_api_GCard_Handler:com.belrovo.android.api.IGCardManagerInvoker, EnRouteApi.Android")]
		int StopTracking (global::com.belrovo.android.api.IGCard p0);
	}
}
