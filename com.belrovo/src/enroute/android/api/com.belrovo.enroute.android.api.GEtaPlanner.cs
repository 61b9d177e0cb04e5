/*
 * Wraps a Java object implementing com/belrovo/enroute/android/api/GEtaPlanner so managed code can
 * call abort, query, stop, getListeners, addListener, removeListener and eventsOccurred through
 * JNI. Matching static n_ entry points route calls from Java to the managed interface. The
 * constructor validates the handle against the interface class and keeps a global reference to the
 * object's runtime class. Every method ID is looked up lazily against that class and cached per
 * instance, and Dispose releases the class reference. Reference arguments travel as their existing
 * handles, with null sent as IntPtr.Zero, so outgoing calls create no local references to clean
 * up.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GEtaPlanner", DoNotGenerateAcw=true)]
	internal class IGEtaPlannerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGEtaPlanner
	{
		/// <summary>
		/// Global reference to this object's runtime class. All seven method IDs below are looked
		/// up on it, and it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each cb_ delegate is static, created on its first request and then shared by all
		/// instances. Each id_ is per instance and stays IntPtr.Zero until the first call on that
		/// instance looks it up.
		/// </summary>
		static Delegate cb_abort;
		IntPtr id_abort;
		static Delegate cb_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J;
		IntPtr id_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J;
		static Delegate cb_stop;
		IntPtr id_stop;
		static Delegate cb_getListeners;
		IntPtr id_getListeners;
		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;

		/// <summary>
		/// Class of the interface itself, taken from _members; Validate tests incoming handles
		/// against this rather than against class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static global::com.belrovo.enroute.android.api.IGEtaPlanner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is called in the base constructor argument, so a handle to an object
			// outside GEtaPlanner throws InvalidCastException before the base constructor applies
			// the ownership transfer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GEtaPlanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same
			// global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGEtaPlannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only good until the current native frame returns, so it
			// is turned into a global one and the local freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetAbortHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Abort into a delegate with the raw JNI shape
			// (environment, then the Java this); it is built once and reused.
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Abort);
			return cb_abort;
		}

		static void n_Abort (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the caller's reference and
			// calls Abort through the interface, so the call reaches whichever managed type backs
			// the object.
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abort ();
		}

		public void Abort ()
		{
			// The descriptor ()V means no arguments and a void return. The ID is fetched on the
			// first call and reused after that.
			if (id_abort == IntPtr.Zero)
				id_abort = JNIEnv.GetMethodID (class_ref, "abort", "()V");
			JNIEnv.CallVoidMethod (Handle, id_abort);
		}

		static Delegate GetQuery_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_JHandler ()
		{
			if (cb_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J == null)
				cb_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J);
			return cb_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J;
		}

		static void n_Query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object handle becomes a managed wrapper with DoNotTransfer, and the long p2
			// arrives as a plain value needing no conversion.
			global::com.belrovo.android.core.IGLatLng p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.GVector p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Query (p0, p1, p2);
		}

		public unsafe void Query (global::com.belrovo.android.core.IGLatLng p0, global::com.belrovo.android.hal.GVector p1, long p2)
		{
			// In the descriptor, GLatLng and GVector are object types and J is a Java long,
			// matching the three JValue slots in that order.
			if (id_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J == IntPtr.Zero)
				id_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J = JNIEnv.GetMethodID (class_ref, "query", "(Lcom/belrovo/android/core/GLatLng;Lcom/belrovo/android/hal/GVector;J)V");
			JValue* __args = stackalloc JValue [3];
			// A null p0 or p1 is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// existing handle is passed, so no reference is created or freed here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_query_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_hal_GVector_J, __args);
		}

		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		public void Stop ()
		{
			// Same shape as Abort: ()V descriptor, lazily cached ID, and a void call with no
			// arguments.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference for the returned GArray, leaving
			// the managed wrapper with its own handle.
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}

		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets the GArray
				// wrapper take it over and free it, so callers must not delete it themselves.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			// The delegate type Func<IntPtr, IntPtr, IntPtr, bool> mirrors the JNI shape:
			// environment, this, the listener handle, and a boolean result for Java.
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed addListener goes straight back to Java as the call's
			// result.
			bool __ret = __this.addListener (p0);
			return __ret;
		}

		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The descriptor ends in Z, so CallBooleanMethod is used and its result is returned
			// unchanged; a null listener is sent as IntPtr.Zero.
			return JNIEnv.CallBooleanMethod  (Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.removeListener (p0);
			return __ret;
		}

		/// <summary>
		/// Mirrors addListener: the same single-slot argument packing, and the Java method's
		/// boolean result is returned unchanged.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			// The two ints pass through by value, while the GSource and both Object handles are
			// wrapped with DoNotTransfer because the Java caller still owns them.
			global::com.belrovo.enroute.android.api.IGEtaPlanner __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.eventsOccurred (p0, p1, p2, p3, p4);
		}

		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			// In the descriptor, II stands for the two int arguments. JValue slots 0 to 4 follow
			// the same order, so slot 1 carries p1 and slot 2 carries p2.
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Links the Java interface name to this wrapper type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GEtaPlanner", typeof (IGEtaPlannerInvoker));
	}
}
