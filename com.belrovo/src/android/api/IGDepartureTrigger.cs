/*
 * Trigger bound from Java GDepartureTrigger. It is persistable like the other trigger interfaces
 * and adds a GPlace location and a GPrimitive config.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GDepartureTrigger", "", "com.belrovo.android.api.IGDepartureTriggerInvoker")]
	public interface IGDepartureTrigger : global::com.belrovo.android.api.IGTrigger, global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		/// <summary>
		/// Config is an untyped GPrimitive, so this binding fixes neither its keys nor its layout.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive Config {
			[Register ("getConfig", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetConfigHandler:com.belrovo.android.api.IGDepartureTriggerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.GPlace Location {
			[Register ("getLocation", "()Lcom/belrovo/android/api/GPlace;", "GetGetLocationHandler:com.belrovo.android.api.IGDepartureTriggerInvoker, EnRouteApi.Android")] get;
		}
	}
}
