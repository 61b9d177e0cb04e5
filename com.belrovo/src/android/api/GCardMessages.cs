/*
 * Binds the Java card message list interface, which also inherits an event sink and the common
 * base. Each call goes through the invoker type named in the interface's Register attribute to the
 * Java method with the same name and signature.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMessages']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardMessages", "", "com.belrovo.android.api.GCardMessagesInvoker")]
	public interface GCardMessages : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// Both confirmRead registrations use the same Java name and differ only by JNI signature.
		/// The String overload is called confirmReadById on the managed side. The Java name and
		/// signature in the attribute, not the C# name, select which Java method runs.
		/// </summary>
		[Register ("confirmRead", "(Lcom/belrovo/android/api/GCardMessage;)Z", "GetconfirmRead_Lcom_belrovo_android_api_GCardMessage_Handler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		bool confirmRead (global::com.belrovo.android.api.GCardMessage p0);

		[Register ("confirmRead", "(Ljava/lang/String;)Z", "GetconfirmReadById_Ljava_lang_String_Handler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		bool confirmReadById (string p0);

		[Register ("getCardId", "()Ljava/lang/String;", "GetgetCardIdHandler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		string getCardId ();

		/// <summary>
		/// The signature returns the core GArray class, so the list comes back as that Java array
		/// wrapper rather than a .NET collection.
		/// </summary>
		[Register ("getMessageList", "()Lcom/belrovo/android/core/GArray;", "GetgetMessageListHandler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray getMessageList ();

		[Register ("hasUnreadMessages", "()Z", "GethasUnreadMessagesHandler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		bool hasUnreadMessages ();

		[Register ("sendMessage", "(Ljava/lang/String;)Ljava/lang/String;", "GetsendMessage_Ljava_lang_String_Handler:com.belrovo.android.api.GCardMessagesInvoker, EnRouteApi.Android")]
		string sendMessage (string p0);
	}
}
