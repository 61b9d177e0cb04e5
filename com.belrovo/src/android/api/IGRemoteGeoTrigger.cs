using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Geo-triggers are used to start and stop location sharing in response to arriving at or departing from a
	/// location.
	/// </summary>
	[Register("com/belrovo/android/api/GRemoteGeoTrigger", "", "com.belrovo.android.api.IGRemoteGeoTriggerInvoker")]
	public interface IGRemoteGeoTrigger : global::com.belrovo.android.api.IGGeoTrigger, global::com.belrovo.android.api.IGTrigger
	{
		/// <summary>
		/// Returns the invite code of the geofence.
		/// </summary>
		string InviteCode {
			// This property binds to getInviteCode on GRemoteGeoTrigger. IGRemoteTrigger binds a
			// Java method of the same name on its own type, and that interface is not part of this
			// one's inheritance.
			[Register ("getInviteCode", "()Ljava/lang/String;", "GetGetInviteCodeHandler:com.belrovo.android.api.IGRemoteGeoTriggerInvoker, EnRouteApi.Android")] get;
		}

	}
}
