/*
 * Binds a Java consent interface to .NET. Each member's Register attribute gives the Java method
 * name, its JNI signature and a connector handler in GConsentManagerInvoker that marshals the
 * call. The interface also extends the event sink, event listener and GCommon interfaces.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {

	[Register ("com/belrovo/android/api/GConsentManager", "", "com.belrovo.android.api.GConsentManagerInvoker")]
	public interface GConsentManager : IGEventSink, IGEventListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {


		string ConsentState {
			[Register ("getConsentState", "()Ljava/lang/String;", "GetGetConsentStateHandler:com.belrovo.android.api.GConsentManagerInvoker, EnRouteApi.Android")]
			get;
		}

		bool HasConsent {
			[Register ("hasConsent", "()Z", "GetHasConsentHandler:com.belrovo.android.api.GConsentManagerInvoker, EnRouteApi.Android")]
			get;
		}

		/// <summary>
		/// The signature (Z)V means one Java boolean in and no return value.
		/// </summary>
		[Register ("exemptFromConsent", "(Z)V", "GetexemptFromConsent_ZHandler:com.belrovo.android.api.GConsentManagerInvoker, EnRouteApi.Android")]
		void exemptFromConsent (bool value);

		/// <summary>
		/// The J in the signature is a Java 64-bit long, which matches C# long.
		/// </summary>
		[Register ("grantConsent", "(Ljava/lang/String;J)V", "GetGrantConsent_Ljava_lang_String_JHandler:com.belrovo.android.api.GConsentManagerInvoker, EnRouteApi.Android")]
		void GrantConsent (string consentType, long duration);
		[Register ("revokeConsent", "(J)V", "GetRevokeConsent_JHandler:com.belrovo.android.api.GConsentManagerInvoker, EnRouteApi.Android")]
		void RevokeConsent (long holdOff);

	}
}
