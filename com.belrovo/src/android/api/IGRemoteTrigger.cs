using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GRemoteTrigger - represents a manual GTrigger, or one pushed from a remote server.
	/// </summary>
	[Register("com/belrovo/android/api/GRemoteTrigger", "", "com.belrovo.android.api.IGRemoteTriggerInvoker")]
	public interface IGRemoteTrigger : global::com.belrovo.android.api.IGTrigger
	{
		/// <summary>
		/// Returns the invite code for the trigger, if set.
		/// </summary>
		string InviteCode {
			// This getter binds through IGRemoteTriggerInvoker. Its documentation says the invite
			// code is present only if set.
			[Register ("getInviteCode", "()Ljava/lang/String;", "GetGetInviteCodeHandler:com.belrovo.android.api.IGRemoteTriggerInvoker, EnRouteApi.Android")] get;
		}

	}
}
