/*
 * Read-only binding of a Java GDataRow. It carries a name, two Java longs and a GPrimitive value,
 * so one row can hold any value shape that GPrimitive supports.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GDataRow", "", "com.belrovo.android.api.IGDataRowInvoker")]
	public interface IGDataRow : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGDataRowInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// PartnerId and Time both use the signature ()J, so they are 64-bit on the Java side as
		/// well.
		/// </summary>
		long PartnerId {
			[Register ("getPartnerId", "()J", "GetGetPartnerIdHandler:com.belrovo.android.api.IGDataRowInvoker, EnRouteApi.Android")] get;
		}

		long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler:com.belrovo.android.api.IGDataRowInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.core.GPrimitive Value {
			[Register ("getValue", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetValueHandler:com.belrovo.android.api.IGDataRowInvoker, EnRouteApi.Android")] get;
		}
	}
}
