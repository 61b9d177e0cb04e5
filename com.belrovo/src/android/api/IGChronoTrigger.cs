/*
 * Trigger bound from Java GChronoTrigger that is also IGPersistable. Beyond the inherited members
 * it adds a single Java long, Time, read through getTime with the signature ()J.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GChronoTrigger", "", "com.belrovo.android.api.IGChronoTriggerInvoker")]
	public interface IGChronoTrigger : global::com.belrovo.android.api.IGTrigger, global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler:com.belrovo.android.api.IGChronoTriggerInvoker, EnRouteApi.Android")] get;
		}
	}
}
