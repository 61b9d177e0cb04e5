/*
 * Trigger bound from Java GGeoTrigger and persistable like the other triggers. It exposes an
 * IGRegion and a raw int Transition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GGeoTrigger", "", "com.belrovo.android.api.IGGeoTriggerInvoker")]
	public interface IGGeoTrigger : global::com.belrovo.android.api.IGTrigger, global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		/// <summary>
		/// The JNI return type is the class GRegion, while C# exposes the IGRegion interface that
		/// wraps it.
		/// </summary>
		global::com.belrovo.android.core.IGRegion Region {
			[Register ("getRegion", "()Lcom/belrovo/android/core/GRegion;", "GetGetRegionHandler:com.belrovo.android.api.IGGeoTriggerInvoker, EnRouteApi.Android")] get;
		}

		int Transition {
			[Register ("getTransition", "()I", "GetGetTransitionHandler:com.belrovo.android.api.IGGeoTriggerInvoker, EnRouteApi.Android")] get;
		}
	}
}
