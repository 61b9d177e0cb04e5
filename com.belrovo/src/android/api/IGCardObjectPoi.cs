/*
 * Binds the Java GCardObjectPoi to C#: it extends IGCardObject with a getter that returns an IGPoi
 * and an UpdatePoi method that passes an IGPoi to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardObjectPoi", "", "com.belrovo.android.api.IGCardObjectPoiInvoker")]
	public interface IGCardObjectPoi : global::com.belrovo.android.api.IGCardObject, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		global::com.belrovo.android.api.IGPoi Poi {
			[Register ("getPoi", "()Lcom/belrovo/android/api/GPoi;", "GetGetPoiHandler:com.belrovo.android.api.IGCardObjectPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The JNI signature (Lcom/belrovo/android/api/GPoi;)V means p0 goes to Java as a GPoi
		/// reference and nothing comes back.
		/// </summary>
		[Register ("updatePoi", "(Lcom/belrovo/android/api/GPoi;)V", "GetUpdatePoi_Lcom_belrovo_android_api_GPoi_Handler:com.belrovo.android.api.IGCardObjectPoiInvoker, EnRouteApi.Android")]
		void UpdatePoi (global::com.belrovo.android.api.IGPoi p0);

	}
}
