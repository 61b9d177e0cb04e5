using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	/// <summary>
	/// Binding for the Java callback interface GEventListener, through which the SDK reports events
	/// to registered listeners.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GEventListener", "", "com.belrovo.android.api.IGEventListenerInvoker")]
	public interface IGEventListener : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		/// <summary>
		/// Receives the source GBelrovo object, two int codes and an optional Java payload. The
		/// meaning of the payload depends on the int codes.
		/// </summary>
		[Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler:com.belrovo.android.api.IGEventListenerInvoker, EnRouteApi.Android")]
		void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3);
	}
}
