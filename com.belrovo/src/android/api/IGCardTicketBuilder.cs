/*
 * Bound Java builder for card tickets. Callers add members with AddCardMember, set a reference
 * string and a GTicket, and read an IGCardTicket back through CardTicket. Each call is forwarded
 * to the Java method named in its Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardTicketBuilder", "", "com.belrovo.android.api.IGCardTicketBuilderInvoker")]
	public interface IGCardTicketBuilder : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		global::com.belrovo.android.api.IGCardTicket CardTicket {
			[Register ("getCardTicket", "()Lcom/belrovo/android/api/GCardTicket;", "GetGetCardTicketHandler:com.belrovo.android.api.IGCardTicketBuilderInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// AddCardMember takes the interface IGCardMember, while SetTicket takes the concrete class
		/// GTicket. Both are passed to Java as object references, as their JNI signatures show.
		/// </summary>
		[Register ("addCardMember", "(Lcom/belrovo/android/api/GCardMember;)V", "GetAddCardMember_Lcom_belrovo_android_api_GCardMember_Handler:com.belrovo.android.api.IGCardTicketBuilderInvoker, EnRouteApi.Android")]
		void AddCardMember (global::com.belrovo.android.api.IGCardMember p0);

		[Register ("setReference", "(Ljava/lang/String;)V", "GetSetReference_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardTicketBuilderInvoker, EnRouteApi.Android")]
		void SetReference (string p0);

		[Register ("setTicket", "(Lcom/belrovo/android/api/GTicket;)V", "GetSetTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGCardTicketBuilderInvoker, EnRouteApi.Android")]
		void SetTicket (global::com.belrovo.android.api.GTicket p0);
	}
}
