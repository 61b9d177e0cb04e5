/*
 * Bound Java GDataEvent with two read-only members: a GTicket and a GArray of properties. Each
 * getter is dispatched through IGDataEventInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GDataEvent", "", "com.belrovo.android.api.IGDataEventInvoker")]
	public interface IGDataEvent : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		global::com.belrovo.android.core.GArray Properties {
			[Register ("getProperties", "()Lcom/belrovo/android/core/GArray;", "GetGetPropertiesHandler:com.belrovo.android.api.IGDataEventInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Ticket is typed as the concrete GTicket class, not an interface, so the caller receives
		/// that class directly.
		/// </summary>
		global::com.belrovo.android.api.GTicket Ticket {
			[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGDataEventInvoker, EnRouteApi.Android")] get;
		}
	}
}
