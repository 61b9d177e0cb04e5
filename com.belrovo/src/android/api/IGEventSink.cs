/*
 * Bound Java event sink. It keeps IGEventListener objects, which are added and removed through
 * calls that return booleans, and context objects associated with long keys. The context calls can
 * store, read, test and clear an object, and DeriveContext takes another IGEventSink. ContextKeys
 * returns the keys as a Java Enumeration, not as a .NET collection.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GEventSink", "", "com.belrovo.android.api.IGEventSinkInvoker")]
	public interface IGEventSink : global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		global::Java.Util.IEnumeration ContextKeys {
			[Register ("getContextKeys", "()Ljava/util/Enumeration;", "GetGetContextKeysHandler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Listeners is returned as an untyped GArray rather than a typed list of IGEventListener.
		/// </summary>
		global::com.belrovo.android.core.GArray Listeners {
			[Register ("getListeners", "()Lcom/belrovo/android/core/GArray;", "GetGetListenersHandler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")] get;
		}



		/// <summary>
		/// AddListener and RemoveListener return a Java boolean (the signature ends in Z). The Java
		/// side decides what the result means when a listener is added twice or is absent.
		/// </summary>
		[Register ("addListener", "(Lcom/belrovo/android/api/GEventListener;)Z", "GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		bool AddListener (global::com.belrovo.android.api.IGEventListener p0);

		/// <summary>
		/// The key p0 is a Java long (J in the signature), and p1 may be any Java object. A managed
		/// value must therefore be a Java.Lang.Object to be stored.
		/// </summary>
		[Register ("associateContext", "(JLjava/lang/Object;)V", "GetAssociateContext_JLjava_lang_Object_Handler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		void AssociateContext (long p0, global::Java.Lang.Object p1);

		[Register ("clearContext", "(J)V", "GetClearContext_JHandler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		void ClearContext (long p0);

		[Register ("deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V", "GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		void DeriveContext (global::com.belrovo.android.api.IGEventSink p0);

		/// <summary>
		/// GetContext returns a raw Java.Lang.Object, so callers must convert it to the type they
		/// stored. HasContext can check the key first.
		/// </summary>
		[Register ("getContext", "(J)Ljava/lang/Object;", "GetGetContext_JHandler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		global::Java.Lang.Object GetContext (long p0);

		[Register ("hasContext", "(J)Z", "GetHasContext_JHandler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		bool HasContext (long p0);

		[Register ("removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z", "GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler:com.belrovo.android.api.IGEventSinkInvoker, EnRouteApi.Android")]
		bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0);
	}
}
