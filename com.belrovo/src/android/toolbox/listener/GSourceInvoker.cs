/*
 * Wraps a Java object that implements the GSource listener-source interface so that managed code
 * can call it over JNI, and supplies static handlers through which Java can call into a managed
 * implementation. Each outgoing call looks up its JNI method ID once against class_ref, packs its
 * arguments into a stack-allocated JValue array and invokes the method on Handle. Each incoming
 * path runs through a cached delegate around an n_ method, which resolves the managed peer from
 * the raw handle and forwards to the same interface member. The constructor must validate the
 * handle and take a global class reference before any call, because every method ID lookup uses
 * that reference; Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox.listener {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to produce a Java callable wrapper for
	/// this type; it only proxies an existing Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/listener/GSource", DoNotGenerateAcw=true)]
	internal class GSourceInvoker : global::Java.Lang.Object, global::com.belrovo.android.toolbox.listener.GSource {
		/// <summary>
		/// Shared by all instances; it is keyed by the Java interface name and supplies both
		/// java_class_ref and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/listener/GSource", typeof (GSourceInvoker));
		/// <summary>
		/// Class reference of the interface itself, used only by Validate; it differs from
		/// class_ref, which is the runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose; method IDs resolved against it are valid for the concrete Java class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed GSource peer for the handle; transfer states whether ownership of the
		/// JNI reference passes to the wrapper.
		/// </summary>
		public static new global::com.belrovo.android.toolbox.listener.GSource GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor initializer, so a handle whose object does not implement
		/// GSource throws InvalidCastException before the base peer is built; otherwise it returns
		/// the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.belrovo.android.toolbox.listener.GSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting the field after deletion means a second Dispose call finds zero and
			// deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public GSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global one and the local is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until the first handler request, after which the same delegate is reused.
		/// </summary>
		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Entry point for Java calls: the this-handle is borrowed (DoNotTransfer), and the managed
		/// Listeners value is returned to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.toolbox.listener.GSource __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is cached per instance because
		/// it depends on class_ref.
		/// </summary>
		IntPtr id_getListeners;
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// GArray wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so they are resolved with DoNotTransfer; the
		/// managed boolean result goes back as the Java return value.
		/// </summary>
		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.toolbox.listener.GSource __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.addListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// The descriptor ends in Z, so the Java boolean result is returned directly to the caller.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			// stackalloc keeps the argument array on the stack for this call only, which is why
			// the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __rm;
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Mirrors n_addListener: the source and listener handles are borrowed and the managed
		/// result is returned unchanged.
		/// </summary>
		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.toolbox.listener.GSource __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.removeListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __rm;
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// The two int arguments arrive by value and need no conversion; the source and both object
		/// handles are borrowed references resolved to managed peers.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.android.toolbox.listener.GSource __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// The descriptor must match the Java method exactly: a GSource, two ints, two Objects, in
		/// that order, and a void return.
		/// </summary>
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Slot order must follow the descriptor; for example slots 1 and 2 carry p1 and p2 as
			// ints, and slots 3 and 4 carry the object handles.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// CallVoidMethod fits the V return in the descriptor; nothing is returned to the
			// caller.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

	}

}
