/*
 * Exposes a Java card message object to managed code. The Register attribute on the interface ties
 * it to the Java interface com/belrovo/android/api/GCardMessage and names the invoker type that
 * wraps Java instances. Each member's own Register gives the Java method name, its JNI signature
 * and a connector handler, which is looked up by name on that invoker. Two getters become
 * read-only properties (CardId, SenderMemberId); the rest keep their Java names as methods.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMessage']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardMessage", "", "com.belrovo.android.api.GCardMessageInvoker")]
	public interface GCardMessage : global::com.belrovo.android.core.GCommon {
		string CardId {
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")] get;
		}

		string SenderMemberId {
			[Register ("getSenderMemberId", "()Ljava/lang/String;", "GetGetSenderMemberIdHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The JNI signature ()J means the method takes nothing and returns a Java long. The
		/// binding does not fix the unit of that value.
		/// </summary>
		[Register ("getCreatedTime", "()J", "GetgetCreatedTimeHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		long getCreatedTime ();

		[Register ("getId", "()Ljava/lang/String;", "GetgetIdHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		string getId ();

		[Register ("getSenderAvatarUrl", "()Ljava/lang/String;", "GetgetSenderAvatarUrlHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		string getSenderAvatarUrl ();

		[Register ("getSenderNickname", "()Ljava/lang/String;", "GetgetSenderNicknameHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		string getSenderNickname ();

		[Register ("getSenderUserId", "()Ljava/lang/String;", "GetgetSenderUserIdHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		string getSenderUserId ();

		[Register ("getText", "()Ljava/lang/String;", "GetgetTextHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		string getText ();

		/// <summary>
		/// The signature ()Z returns a Java boolean, which reaches managed code as bool.
		/// </summary>
		[Register ("isRead", "()Z", "GetisReadHandler:com.belrovo.android.api.GCardMessageInvoker, EnRouteApi.Android")]
		bool isRead ();
	}
}
