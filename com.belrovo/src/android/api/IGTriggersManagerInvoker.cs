/*
 * Exposes a Java object that implements GTriggersManager to managed code as IGTriggersManager, and
 * lets Java call back into managed implementations of the same interface. Outbound, each public
 * member looks up a JNI method ID on first use, against the object's runtime class held in
 * class_ref. It then packs the arguments into a stack-allocated JValue array in signature order
 * and calls through JNIEnv. Inbound, each static n_ method wraps the JNI handles it receives as
 * managed objects and forwards the call to the managed instance; the matching Get...Handler method
 * builds a delegate for it once per process. The constructor must validate the handle and capture
 * class_ref before any member is used, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw means no Java callable wrapper
	/// is produced for it, so it only ever wraps objects that already exist on the Java side.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/belrovo/android/api/GTriggersManager", DoNotGenerateAcw=true)]
	internal class IGTriggersManagerInvoker : global::Java.Lang.Object, IGTriggersManager {

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. Every GetMethodID call
		/// below looks up its method in it, and ThresholdClass returns it. It is set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back; transfer tells the
		/// wrapper whether it takes over the JNI reference in handle.
		/// </summary>
		public static new IGTriggersManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before any instance field exists, so it can only
		/// use the static java_class_ref. An object that is not a GTriggersManager is rejected with
		/// an InvalidCastException naming its actual Java class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"com.belrovo.android.api.GTriggersManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Testing for zero and then zeroing means a second Dispose skips DeleteGlobalRef
			// instead of deleting the same reference twice; the class reference is released before
			// the base releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// GetObjectClass yields the object's concrete class, not the interface, so later method
		/// lookups resolve against what the object really is. The class comes back as a local
		/// reference, which lasts only for the current native frame. It is promoted to a global
		/// reference so it outlives the constructor, and the local copy is deleted so it does not
		/// hold a slot in the local reference table.
		/// </summary>
		public unsafe IGTriggersManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on the first request, this delegate is what the
		/// handler hands out for the Java-to-managed getLocalTriggers callback.
		/// </summary>
		static Delegate cb_getLocalTriggers;
		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet, and
		/// each getter or method tests it before its call.
		/// </summary>
		IntPtr id_getLocalTriggers;
#pragma warning disable 0169
		static Delegate GetGetLocalTriggersHandler ()
		{
			if (cb_getLocalTriggers == null)
				cb_getLocalTriggers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalTriggers);
			return cb_getLocalTriggers;
		}

		/// <summary>
		/// Entry point when Java calls getLocalTriggers on a managed implementation. The reference
		/// to this belongs to the Java caller, hence DoNotTransfer. The result goes back as a fresh
		/// local reference, which the Java side then owns.
		/// </summary>
		static IntPtr n_GetLocalTriggers (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalTriggers);
		}
#pragma warning restore 0169
		public global::com.belrovo.android.core.GArray LocalTriggers {
			get {
				if (id_getLocalTriggers == IntPtr.Zero)
					id_getLocalTriggers = JNIEnv.GetMethodID (class_ref, "getLocalTriggers", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef lets the returned wrapper take over, and later free, the local
				// reference that CallObjectMethod creates.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getLocalTriggers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
		IntPtr id_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
#pragma warning disable 0169
		static Delegate GetAddLocalTrigger_Lcom_belrovo_android_api_GTrigger_Handler ()
		{
			if (cb_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_ == null)
				cb_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocalTrigger_Lcom_belrovo_android_api_GTrigger_);
			return cb_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
		}

		static void n_AddLocalTrigger_Lcom_belrovo_android_api_GTrigger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The trigger handle is also borrowed from the Java caller, so it is wrapped without
			// taking ownership before being passed to the managed AddLocalTrigger.
			com.belrovo.android.api.IGTrigger p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTrigger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLocalTrigger (p0);
		}
#pragma warning restore 0169

		public unsafe void AddLocalTrigger (global::com.belrovo.android.api.IGTrigger p0)
		{
			if (id_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_ == IntPtr.Zero)
				id_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_ = JNIEnv.GetMethodID (class_ref, "addLocalTrigger", "(Lcom/belrovo/android/api/GTrigger;)V");
			// One JValue per parameter, allocated on the stack, so nothing has to be freed; the
			// array lives only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addLocalTrigger_Lcom_belrovo_android_api_GTrigger_, __args);
		}

		static Delegate cb_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
		IntPtr id_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
#pragma warning disable 0169
		static Delegate GetRemoveLocalTrigger_Lcom_belrovo_android_api_GTrigger_Handler ()
		{
			if (cb_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_ == null)
				cb_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLocalTrigger_Lcom_belrovo_android_api_GTrigger_);
			return cb_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_;
		}

		static void n_RemoveLocalTrigger_Lcom_belrovo_android_api_GTrigger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.IGTrigger p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTrigger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLocalTrigger (p0);
		}
#pragma warning restore 0169

		public unsafe void RemoveLocalTrigger (global::com.belrovo.android.api.IGTrigger p0)
		{
			if (id_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_ == IntPtr.Zero)
				id_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_ = JNIEnv.GetMethodID (class_ref, "removeLocalTrigger", "(Lcom/belrovo/android/api/GTrigger;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeLocalTrigger_Lcom_belrovo_android_api_GTrigger_, __args);
		}

		static Delegate cb_getContextKeys;
		IntPtr id_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169
		/// <summary>
		/// Returns the Java enumeration of context keys wrapped as IEnumeration; elements are read
		/// through that wrapper, not copied into a managed collection here.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
		IntPtr id_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The managed bool result is returned straight to Java as a JNI boolean, matching the Z
		/// return code in the signature.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}
#pragma warning restore 0169

		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
		IntPtr id_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The key p0 arrives as a 64-bit primitive and needs no wrapping; only the Object argument
		/// p1 becomes a managed peer, again without taking ownership.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
		IntPtr id_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// The event sink handle is borrowed from the Java caller and passed on as IGEventSink to
		/// the managed DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
		IntPtr id_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever GetContext returns is handed to Java as a new local reference; a key with
			// no context yields whatever the managed implementation returns.
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is typed only as Java.Lang.Object, so callers must cast it to the type
			// they stored through AssociateContext.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
		IntPtr id_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The listener handle is borrowed from the Java caller; the bool the managed
		/// RemoveListener returns goes straight back to Java.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}
#pragma warning restore 0169

		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two int arguments pass through as primitives between the two object handles, and
		/// only p0 and p3 are turned into managed wrappers.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			com.belrovo.android.api.IGTriggersManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGTriggersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slots follow the signature order "(GBelrovo;IILjava/lang/Object;)V"; swapping p1 and p2
		/// would still compile but pass the ints in the wrong positions.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Names the Java type once for the whole class; java_class_ref reads its class handle,
		/// which lets Validate check the instance type before any instance state exists.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GTriggersManager", typeof (IGTriggersManagerInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides report the peer members, the per-instance runtime class and the
		/// managed type that the Java.Lang.Object base uses when dispatching calls for this
		/// wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
