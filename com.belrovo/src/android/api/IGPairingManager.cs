/*
 * Binds a Java pairing manager to C# through JNI: ClaimPairingCode hands a pairing code string to
 * Java claimPairingCode and returns its boolean result.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// The third Register argument names the invoker class that wraps Java instances.
	/// </summary>
	[Register("com/belrovo/android/api/GPairingManager", "", "com.belrovo.android.api.IGPairingManagerInvoker")]
	public interface IGPairingManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Claim a pairing code.
		/// </summary>
		/// <param name="p0">Pairing code</param>
		[Register ("claimPairingCode", "(Ljava/lang/String;)Z", "GetClaimPairingCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGPairingManagerInvoker, EnRouteApi.Android")]
		bool ClaimPairingCode (string p0);

	}
}
