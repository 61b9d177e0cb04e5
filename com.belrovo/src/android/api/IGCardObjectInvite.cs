/*
 * Managed binding for the Java type GCardObjectInvite: it extends IGCardObject with one read-only
 * string, InviteCode, read from Java through getInviteCode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardObjectInvite", "", "com.belrovo.android.api.IGCardObjectInviteInvoker")]
	public interface IGCardObjectInvite : global::com.belrovo.android.api.IGCardObject, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		string InviteCode {
			[Register ("getInviteCode", "()Ljava/lang/String;", "GetGetInviteCodeHandler:com.belrovo.android.api.IGCardObjectInviteInvoker, EnRouteApi.Android")] get;
		}

	}
}
