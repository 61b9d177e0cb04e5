/*
 * Exposes a Java place-search engine object to C#. The interface declares the search call, and the
 * invoker class wraps an existing Java handle that implements it. Each managed call looks up its
 * Java method ID once per instance on the object's runtime class, packs the arguments into a
 * JValue array and calls through JNI, turning any returned local reference into a managed wrapper.
 * The static n_ methods run the other way: they turn borrowed Java handles into managed objects,
 * call the managed implementation, and hand any result back to Java as a new local reference.
 * Besides search, the invoker forwards the listener, context and event members the interface
 * inherits.
 */
using Android.Runtime;
using com.belrovo.android.core;
using System;
using System.Text;
using Java.Interop;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchEngine']"
	[Register ("com/belrovo/android/api/GPlaceSearchEngine")]
	public interface IGPlaceSearchEngine : IJavaObject, IJavaPeerable, IGEventSink, GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GLatLng'] and parameter[3][@type='java.lang.Object']]"
		[Register ("search", "(Ljava/lang/String;Lcom/belrovo/android/core/GLatLng;Ljava/lang/Object;)Lcom/belrovo/android/api/GPlaceSearchRequest;", "GetSearch_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_Handler:com.belrovo.android.api.IGPlaceSearchEngineInvoker, EnRouteApi.Android")]
		IGPlaceSearchRequest Search(string p0, com.belrovo.android.core.IGLatLng p1, Java.Lang.Object p2);

	}

	/// <summary>
	/// Registered under the same Java name as the interface. DoNotGenerateAcw keeps this class from
	/// getting a Java wrapper class of its own, since it only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GPlaceSearchEngine", DoNotGenerateAcw=true)]
	internal class IGPlaceSearchEngineInvoker : Java.Lang.Object, IGPlaceSearchEngine {
		/// <summary>
		/// Class reference for the interface itself, taken from _members. Validate checks handles
		/// against it, while method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class_ref set in the constructor, not the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is created in the
		/// constructor, released in Dispose, and used for every GetMethodID lookup below. It is
		/// zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as IGPlaceSearchEngine;
		/// ownership of handle follows transfer.
		/// </summary>
		public static new IGPlaceSearchEngine GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGPlaceSearchEngine> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement
		/// GPlaceSearchEngine throws InvalidCastException before any wrapper takes ownership of it.
		/// The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GPlaceSearchEngine"));
			return handle;
		}

		/// <summary>
		/// Frees the class global ref and zeroes the field, so a repeated Dispose skips
		/// DeleteGlobalRef; the base call then deals with the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGPlaceSearchEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref, which lives only until the current JNI frame
			// ends. Promoting it to a global ref lets class_ref outlive the constructor, and the
			// local ref is deleted at once so that it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so every instance shares one delegate for Java-to-managed search calls.
		/// </summary>
		static Delegate cb_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the handler string in the interface's Register attribute. It builds the wrapper
		/// delegate on the first request and returns the same one afterwards. The check and the
		/// assignment are not locked, so two threads may each build one, and the last assignment is
		/// the one kept.
		/// </summary>
		static Delegate GetSearch_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_Handler ()
		{
			if (cb_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_ == null)
				cb_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_);
			return cb_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls search on a managed implementation. The receiver and all
		/// three arguments are borrowed (DoNotTransfer), so Java keeps ownership of them. The
		/// managed result goes back to Java as a fresh local ref.
		/// </summary>
		static IntPtr n_Search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLatLng p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Search (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance rather than static, because the ID is looked up on class_ref, and class_ref
		/// can differ between instances.
		/// </summary>
		IntPtr id_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_;
		public unsafe global::com.belrovo.android.api.IGPlaceSearchRequest Search (string p0, global::com.belrovo.android.core.IGLatLng p1, global::Java.Lang.Object p2)
		{
			// The ID is looked up on the first call and reused after that. The signature string
			// must match the Java declaration exactly, or the lookup fails.
			if (id_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_ == IntPtr.Zero)
				id_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "search", "(Ljava/lang/String;Lcom/belrovo/android/core/GLatLng;Ljava/lang/Object;)Lcom/belrovo/android/api/GPlaceSearchRequest;");
			// NewString makes a local ref that this method owns, which is why it is deleted after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The arguments live on the stack only for this call, in signature order: String,
			// GLatLng, Object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null managed argument is passed as a null Java reference (IntPtr.Zero). A non-null
			// one passes its existing handle, so no new reference is made.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef hands the returned local ref to the wrapper, which then owns it; a
			// null Java result yields null.
			global::com.belrovo.android.api.IGPlaceSearchRequest __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGPlaceSearchRequest> (JNIEnv.CallObjectMethod  (Handle, id_search_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call has returned, because Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Uses the same lazily built, shared delegate pattern as the search callback.
		/// </summary>
		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Called from Java: reads ContextKeys on the managed implementation and returns it as a
		/// new local ref.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ContextKeys);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				// The method ID is cached on first read. The Enumeration's local ref passes to the
				// returned wrapper.
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Same shape as n_GetContextKeys, but returns the managed Listeners array.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Listeners);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				// The method ID is cached on first read. The returned GArray takes over the local
				// ref from the call.
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The listener handle is borrowed. The managed AddListener result goes back to Java
		/// unchanged as a boolean.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			// One argument slot. A null listener reaches Java as a null reference, and the boolean
			// comes straight from Java's addListener.
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long key arrives by value, so only the object argument needs a handle lookup.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			// The long goes into a J slot to match the (JLjava/lang/Object;)V signature. A null p1
			// is passed as a null reference.
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// Only the receiver needs converting; the long key is forwarded as is.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		public unsafe void ClearContext (long p0)
		{
			// The method ID is cached on first use. The single J argument carries the key to
			// Java's clearContext.
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// The sink handle is borrowed for the call. Nothing is returned, so no local ref is
		/// created.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			// The method ID is cached on first use. A null sink goes to Java as a null reference.
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Returns the managed context object for key p0 as a new local ref, or a null reference
		/// when it is null.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			// The key passes by value. The returned Object's local ref goes to the wrapper, and a
			// null Java result stays null.
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// The managed HasContext answer is returned to Java unchanged.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasContext (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		public unsafe bool HasContext (long p0)
		{
			// The method ID is cached on first use; the boolean comes straight from Java's
			// hasContext.
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
			return __ret;
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Mirror of the add-listener callback: the listener handle is borrowed and the managed
		/// boolean is returned to Java.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			// The method ID is cached on first use. A null listener is passed as a null reference,
			// and Java's boolean is returned unchanged.
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazily built, shared delegate pattern, here for a void callback with four
		/// arguments.
		/// </summary>
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Both ints are passed by value. The GBelrovo and Object arguments are borrowed from Java
		/// for the length of the call.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGPlaceSearchEngine __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Arguments go into the JValue array in the same order as the signature (GBelrovo, int,
		/// int, Object). Reordering either one breaks the call.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			// The method ID is cached on first use, like every other member of this class.
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Shared by all instances. It supplies the interface's Java class to java_class_ref and
		/// the managed peer type to ThresholdType. As a static readonly field, it is set before any
		/// constructor calls Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GPlaceSearchEngine", typeof (IGPlaceSearchEngineInvoker));

	}
}
