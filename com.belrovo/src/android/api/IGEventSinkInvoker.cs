/*
 * Lets managed code call a Java object that implements the GEventSink interface through JNI, and
 * supplies static entry points that let Java call back into a managed IGEventSink. The constructor
 * checks that the handle really is a GEventSink instance and keeps a global reference to the
 * object's runtime class. Each outgoing call looks up its JNI method ID against that class on
 * first use, caches it in an instance field, packs the arguments into a stack-allocated JValue
 * array and invokes the Java method. The static n_ methods go the other way: they map the native
 * `this` and arguments to managed peers and forward to the interface member. Dispose releases the
 * class reference, so every method lookup depends on it still being set.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.api {
	/// <summary>
	/// Binds this managed type to the Java name com/belrovo/android/api/GEventSink;
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for it, because it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/api/GEventSink", DoNotGenerateAcw=true)]
	internal class IGEventSinkInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventSink {
		/// <summary>
		/// Static and shared by all instances, keyed by the Java interface name; it supplies the
		/// interface class reference used in Validate and the managed peer type returned by
		/// ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GEventSink", typeof (IGEventSinkInvoker));

		/// <summary>
		/// Handle of the GEventSink interface class itself, not of any implementation; its only use
		/// here is the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object; each GetMethodID
		/// call resolves against it, so lookups find the implementing class's methods. This
		/// instance owns the reference, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited static GetObject and returns the managed IGEventSink peer for a JNI
		/// handle; the transfer value decides whether the peer takes ownership of that handle.
		/// </summary>
		public static new global::com.belrovo.android.api.IGEventSink GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// before any wrapper state exists; the message names the handle's actual Java class and
		/// the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GEventSink"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when it is non-zero and then sets it to zero, so
		/// a second Dispose call does not delete it twice; base disposal comes last and releases
		/// the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGEventSinkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame; it is promoted to a global reference so class_ref can be used across calls
			// and threads.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from growing with each wrapper created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field is static and caches the callback delegate for one Java method, created
		/// on first request and reused for every later one.
		/// </summary>
		static Delegate cb_getContextKeys;
		/// <summary>
		/// Each id_ field caches one JNI method ID per instance; IntPtr.Zero means the lookup has
		/// not yet happened.
		/// </summary>
		IntPtr id_getContextKeys;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of getContextKeys to n_GetContextKeys; the
		/// Func type matches that method's JNI environment, receiver and returned handle.
		/// </summary>
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer is used because the caller still owns
		/// native__this; the managed result goes back to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getContextKeys()Ljava/util/Enumeration; and wraps the result. TransferLocalRef
		/// hands the returned local reference to the new wrapper, which then owns and releases it.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
						return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
		IntPtr id_getListeners;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of getListeners to n_GetListeners.
		/// </summary>
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Maps the native receiver without taking ownership and returns the managed Listeners
		/// value to Java as a local handle.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getListeners and wraps the returned GArray, taking over the returned local
		/// reference as ContextKeys does.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
						return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for addListener; its Func type carries one object handle in and a
		/// bool out, matching the (L...GEventListener;)Z signature.
		/// </summary>
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Both the receiver and the listener handle stay owned by Java, so each is wrapped with
		/// DoNotTransfer before the managed AddListener is called.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener in the single JValue slot. The stackalloc array lives only for this
		/// call, which is enough because JNI reads it synchronously; Java's boolean result is
		/// returned unchanged.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
		IntPtr id_associateContext_JLjava_lang_Object_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for associateContext; its Action type carries a long key and an
		/// object handle and returns nothing.
		/// </summary>
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long key arrives as a plain primitive and needs no conversion; only the object
		/// argument is wrapped as a peer.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature (JLjava/lang/Object;)V, J is the Java long that matches the C# long.
		/// Slot 0 holds the key and slot 1 the object, in that order.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
		IntPtr id_clearContext_J;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for clearContext, whose Action type takes only the long key.
		/// </summary>
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls clearContext(J)V with the key in the only slot; a call with key 7, for example,
		/// passes JValue(7L).
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for deriveContext, which takes another sink's handle.
		/// </summary>
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// Wraps both the receiver and the sink argument without taking ownership, then forwards to
		/// the managed DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The argument is itself a GEventSink, marshalled as an object reference in slot 0 for the
		/// (Lcom/belrovo/android/api/GEventSink;)V signature.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
		IntPtr id_getContext_J;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for getContext; its Func type takes a long key and returns an
		/// object handle.
		/// </summary>
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Looks up the context through the managed peer and returns it to Java as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the long key in slot 0 and wraps the returned object as a plain Java.Lang.Object,
		/// taking over the returned local reference.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
		IntPtr id_hasContext_J;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for hasContext: a long key in, a bool out.
		/// </summary>
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasContext (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls hasContext(J)Z with the key and returns Java's boolean as it is.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
			return __ret;
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for removeListener, which has the same shape as addListener.
		/// </summary>
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Wraps the receiver and listener without ownership transfer and returns the managed
		/// method's boolean to Java.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves removeListener with the GEventListener-to-boolean signature and passes the
		/// listener in the only slot.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for eventsOccurred; the Action type lists one object handle, two
		/// ints and another object handle, the same order as the Java signature.
		/// </summary>
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Only the two object handles are wrapped as peers; p1 and p2 arrive as Java ints and pass
		/// straight through.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGEventSink __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Argument order must stay GBelrovo, int, int, Object to match
		/// "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V"; reordering the JValues
		/// would pass wrong values to Java.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots, filled in signature order: index 0 GBelrovo, 1 and 2 the ints, 3 the
			// trailing Object.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Returns the static member table shared by every instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the runtime-class reference held by this instance instead of the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Returns the managed peer type registered for _members, which is IGEventSinkInvoker
		/// itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
