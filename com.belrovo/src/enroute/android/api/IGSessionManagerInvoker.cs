/*
 * Wraps a Java object that implements the session-manager interface so managed code can call its
 * methods through JNI, and supplies static entry points through which Java can call a managed
 * implementation of the same interface. The constructor checks the handle's type and keeps a
 * global reference to the object's runtime class. Each outgoing member looks up its JNI method ID
 * against that class on first use, caches it per instance, packs arguments into stack-allocated
 * JValue slots and wraps any returned local reference in a managed object that takes ownership of
 * it. Each incoming call goes through a cached delegate to an n_ method, which finds the managed
 * peers without taking ownership and hands results back to Java as new local references. Dispose
 * releases the cached class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api {
	/// <summary>
	/// Ties this type to the Java name shown; DoNotGenerateAcw stops the build from generating a
	/// Java-side wrapper class, because this type only wraps objects that already exist on the Java
	/// side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/enroute/android/api/GSessionManager", DoNotGenerateAcw=true)]
	internal class IGSessionManagerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGSessionManager {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, taken in the
		/// constructor. Every method ID below is looked up on it. It is zero before construction
		/// finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own Java class, taken from _members. Validate uses it for type checks.
		/// It differs from class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the concrete class held in class_ref rather than the interface class;
		/// ThresholdType reports the managed type registered in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base lookup so callers get the result typed as the interface; transfer decides
		/// whether the returned wrapper takes over the handle's reference.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.IGSessionManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a wrong handle is rejected before the
		/// base class ever stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the interface throws InvalidCastException naming
			// both its actual class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GSessionManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset on the next line keep a second Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first; the base call then disposes the wrapped
			// object's own handle.
			base.Dispose (disposing);
		}

		public IGSessionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only good within the current
			// native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// It is promoted to a global reference so the cached method lookups can use it on any
			// later call or thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is deleted right away so it does not pile up in the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily on the first request and then reused, so each request returns the same
		/// delegate.
		/// </summary>
		static Delegate cb_isStarted;
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller, so the managed peer
			// found here never frees that reference.
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}

		IntPtr id_isStarted;
		public unsafe bool IsStarted {
			get {
				// "()Z" is the JNI signature for a method with no arguments that returns boolean.
				// The ID is zero until this first lookup, and the lookup is skipped on later
				// reads.
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isStarted);
			}
		}

		static Delegate cb_getSessions;
		static Delegate GetGetSessionsHandler ()
		{
			if (cb_getSessions == null)
				cb_getSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessions);
			return cb_getSessions;
		}

		static IntPtr n_GetSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the result, which the Java
			// side owns once the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Sessions);
		}

		IntPtr id_getSessions;
		public unsafe global::com.belrovo.android.core.GArray Sessions {
			get {
				if (id_getSessions == IntPtr.Zero)
					id_getSessions = JNIEnv.GetMethodID (class_ref, "getSessions", "()Lcom/belrovo/android/core/GArray;");
				// The object returned by CallObjectMethod is a local reference; TransferLocalRef
				// hands it to the new GArray wrapper, which is then responsible for deleting it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSessions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_anyActiveSessions;
		static Delegate GetAnyActiveSessionsHandler ()
		{
			if (cb_anyActiveSessions == null)
				cb_anyActiveSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActiveSessions);
			return cb_anyActiveSessions;
		}

		static bool n_AnyActiveSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_IsStarted: resolve the peer without taking ownership, then forward
			// the call.
			return __this.AnyActiveSessions ();
		}

		IntPtr id_anyActiveSessions;
		public unsafe bool AnyActiveSessions ()
		{
			if (id_anyActiveSessions == IntPtr.Zero)
				id_anyActiveSessions = JNIEnv.GetMethodID (class_ref, "anyActiveSessions", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_anyActiveSessions);
		}

		static Delegate cb_findSessionById_J;
		static Delegate GetFindSessionById_JHandler ()
		{
			if (cb_findSessionById_J == null)
				cb_findSessionById_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_FindSessionById_J);
			return cb_findSessionById_J;
		}

		static IntPtr n_FindSessionById_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the long straight through, since primitives need no conversion; only the
			// returned session is turned into a local reference.
			return JNIEnv.ToLocalJniHandle (__this.FindSessionById (p0));
		}

		IntPtr id_findSessionById_J;
		public unsafe global::com.belrovo.enroute.android.api.IGSession FindSessionById (long p0)
		{
			if (id_findSessionById_J == IntPtr.Zero)
				id_findSessionById_J = JNIEnv.GetMethodID (class_ref, "findSessionById", "(J)Lcom/belrovo/enroute/android/api/GSession;");
			// One JValue slot on the stack holds the argument, and it is only needed for the
			// duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result comes back as an IGSession wrapper that owns the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findSessionById_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_refresh;
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call with no arguments and no result, so nothing needs converting in
			// either direction.
			__this.Refresh ();
		}

		IntPtr id_refresh;
		public unsafe void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_refresh);
		}

		static Delegate cb_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_;
		static Delegate GetUpdateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_Handler ()
		{
			if (cb_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_ == null)
				cb_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_);
			return cb_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_;
		}

		static void n_UpdateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are still owned by the Java caller, so they are wrapped with
			// DoNotTransfer, the same as the receiver.
			global::com.belrovo.enroute.android.api.IGSession p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.GVector p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSessionTasks (p0, p1);
		}

		IntPtr id_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_;
		public unsafe void UpdateSessionTasks (global::com.belrovo.enroute.android.api.IGSession p0, global::com.belrovo.android.hal.GVector p1)
		{
			if (id_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_ == IntPtr.Zero)
				id_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_ = JNIEnv.GetMethodID (class_ref, "updateSessionTasks", "(Lcom/belrovo/enroute/android/api/GSession;Lcom/belrovo/android/hal/GVector;)V");
			// Two slots, in the order the signature lists them: session first, then vector.
			JValue* __args = stackalloc JValue [2];
			// A null session is sent as IntPtr.Zero, which JNI reads as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Casting to object makes the null test a reference comparison even if GVector
			// overloads ==. As before, null becomes IntPtr.Zero.
			__args [1] = new JValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_, __args);
		}

		static Delegate cb_getListeners;
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast reaches Listeners through the listener-source interface, so the call goes
			// to that interface's member on the managed implementation.
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.toolbox.listener.GSource) __this).Listeners);
		}

		IntPtr id_getListeners;
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// Same ownership rule as Sessions: the wrapper takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java boolean result is passed straight back to the caller.
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).addListener (p0);
		}

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed to Java as null rather than rejected here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_addListener, going through the listener-source interface for the removal
			// call.
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).removeListener (p0);
		}

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// The listener handle is passed as is; Java does its own matching against the
			// registered listeners.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Five Java arguments arrive after the environment and receiver: an object, two ints and
		/// two more objects. Only the object arguments need wrapping.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.IGSessionManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The last two arguments are typed only as Java objects, so they are wrapped as plain
			// Java.Lang.Object with no interface cast.
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.toolbox.listener.GListener) __this).eventsOccurred (p0, p1, p2, p3, p4);
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Five slots, filled in signature order; the two ints go in directly as primitive
			// values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The cast to object forces a reference comparison for the null test, and null is sent
			// as IntPtr.Zero.
			__args [3] = new JValue ((object) p3 == null ? IntPtr.Zero : p3.Handle);
			__args [4] = new JValue ((object) p4 == null ? IntPtr.Zero : p4.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Holds the Java interface name and managed type that java_class_ref, JniPeerMembers and
		/// ThresholdType read. Because java_class_ref is a property, it reads this field only when
		/// called, never during static setup.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GSessionManager", typeof (IGSessionManagerInvoker));
	}
}
