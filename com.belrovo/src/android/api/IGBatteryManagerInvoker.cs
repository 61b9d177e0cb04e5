/*
 * Wraps a Java object that implements the GBatteryManager Java interface so managed code can use
 * it through IGBatteryManager, and provides static entry points that route calls from Java back to
 * a managed implementation. Each outgoing member looks up its JNI method ID once per instance
 * against the wrapped object's runtime class, packs its arguments into a stack-allocated JValue
 * array in Java signature order, and calls through JNIEnv. Each incoming n_ method resolves the
 * Java receiver handle to its managed peer and calls the same interface member on it. The
 * Get...Handler methods cache the delegates that wrap those n_ methods. The constructor validates
 * the handle and takes a global reference to the runtime class before any member can run, and
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {

	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating an Android Callable Wrapper for this
	/// type, so it only wraps Java instances that already exist and never backs a new Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GBatteryManager", DoNotGenerateAcw=true)]
	internal class IGBatteryManagerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGBatteryManager {
		/// <summary>
		/// Peer metadata shared by every instance; it supplies the interface's Java class handle
		/// for Validate, the JniPeerMembers override and the managed type reported by
		/// ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GBatteryManager", typeof (IGBatteryManagerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class
		/// implementing the interface. Every GetMethodID call in this class resolves against it, so
		/// it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, as opposed to the runtime class in class_ref; only
		/// Validate uses it, to check that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's actual runtime class to the Java.Lang.Object machinery, not
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IGBatteryManager; an
		/// existing managed peer for the handle is reused, otherwise one is created according to
		/// the given ownership.
		/// </summary>
		public static new global::com.belrovo.android.api.IGBatteryManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected before any peer state or class reference is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the Java class of the rejected instance, read from the
			// handle, alongside the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GBatteryManager"));
			return handle;
		}

		/// <summary>
		/// Deleting the global class reference here balances the NewGlobalRef taken in the
		/// constructor; without it the runtime class stays pinned in the JNI global table.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of releasing the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first because it is evaluated as the base constructor argument; the base
		/// then takes the handle according to transfer before the body reads Handle.
		/// </summary>
		public IGBatteryManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so later calls, possibly on other threads or frames,
			// can use it for method lookups.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is released right away so it does not occupy a slot in the local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field is static and caches the delegate for one Java-to-managed entry point,
		/// shared by all instances.
		/// </summary>
		static Delegate cb_isBatteryForce;
		/// <summary>
		/// Each id_ field caches one JNI method ID per instance; it is zero until first use and
		/// resolved against class_ref, so instances wrapping different implementing classes keep
		/// their own IDs.
		/// </summary>
		IntPtr id_isBatteryForce;
		static Delegate cb_isBatteryLevelGood;
		IntPtr id_isBatteryLevelGood;
		static Delegate cb_isBatteryOk;
		IntPtr id_isBatteryOk;
		static Delegate cb_isWakeLockEnabled;
		IntPtr id_isWakeLockEnabled;
		static Delegate cb_enableWakeLock_Z;
		IntPtr id_enableWakeLock_Z;
		static Delegate cb_setBatteryForce;
		IntPtr id_setBatteryForce;
		static Delegate cb_setBatteryLevels_II;
		IntPtr id_setBatteryLevels_II;
		static Delegate cb_getContextKeys;
		IntPtr id_getContextKeys;
		static Delegate cb_getListeners;
		IntPtr id_getListeners;
		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_associateContext_JLjava_lang_Object_;
		IntPtr id_associateContext_JLjava_lang_Object_;
		static Delegate cb_clearContext_J;
		IntPtr id_clearContext_J;
		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		static Delegate cb_getContext_J;
		IntPtr id_getContext_J;
		static Delegate cb_hasContext_J;
		IntPtr id_hasContext_J;
		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;

		/// <summary>
		/// Builds the delegate on first call and returns the cached one afterwards; the other
		/// Get...Handler methods follow the same pattern with their own cb_ field and delegate
		/// shape.
		/// </summary>
		static Delegate GetIsBatteryForceHandler ()
		{
			if (cb_isBatteryForce == null)
				cb_isBatteryForce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBatteryForce);
			return cb_isBatteryForce;
		}

		/// <summary>
		/// Entry point called from Java with the JNI environment and the receiver handle; the
		/// remaining n_ methods have the same structure with extra parameters.
		/// </summary>
		static bool n_IsBatteryForce (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the Java caller, so the managed peer lookup
			// does not delete a reference it did not create.
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBatteryForce;
		}

		/// <summary>
		/// Reads the Java isBatteryForce() boolean; the method ID is looked up on first access and
		/// reused on later reads of this instance.
		/// </summary>
		public bool IsBatteryForce {
			get {
				if (id_isBatteryForce == IntPtr.Zero)
					id_isBatteryForce = JNIEnv.GetMethodID (class_ref, "isBatteryForce", "()Z");
				// Invoked on the wrapped object's Handle, so it dispatches to the Java
				// implementation, not back into managed code.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBatteryForce);
			}
		}

		static Delegate GetIsBatteryLevelGoodHandler ()
		{
			if (cb_isBatteryLevelGood == null)
				cb_isBatteryLevelGood = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBatteryLevelGood);
			return cb_isBatteryLevelGood;
		}

		static bool n_IsBatteryLevelGood (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBatteryLevelGood;
		}

		public bool IsBatteryLevelGood {
			get {
				if (id_isBatteryLevelGood == IntPtr.Zero)
					id_isBatteryLevelGood = JNIEnv.GetMethodID (class_ref, "isBatteryLevelGood", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBatteryLevelGood);
			}
		}

		static Delegate GetIsBatteryOkHandler ()
		{
			if (cb_isBatteryOk == null)
				cb_isBatteryOk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBatteryOk);
			return cb_isBatteryOk;
		}

		static bool n_IsBatteryOk (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBatteryOk;
		}

		public bool IsBatteryOk {
			get {
				if (id_isBatteryOk == IntPtr.Zero)
					id_isBatteryOk = JNIEnv.GetMethodID (class_ref, "isBatteryOk", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBatteryOk);
			}
		}

		static Delegate GetIsWakeLockEnabledHandler ()
		{
			if (cb_isWakeLockEnabled == null)
				cb_isWakeLockEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWakeLockEnabled);
			return cb_isWakeLockEnabled;
		}

		static bool n_IsWakeLockEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWakeLockEnabled;
		}

		public bool IsWakeLockEnabled {
			get {
				if (id_isWakeLockEnabled == IntPtr.Zero)
					id_isWakeLockEnabled = JNIEnv.GetMethodID (class_ref, "isWakeLockEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isWakeLockEnabled);
			}
		}

		static Delegate GetEnableWakeLock_ZHandler ()
		{
			if (cb_enableWakeLock_Z == null)
				cb_enableWakeLock_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableWakeLock_Z);
			return cb_enableWakeLock_Z;
		}

		static void n_EnableWakeLock_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableWakeLock (p0);
		}

		/// <summary>
		/// Forwards to Java enableWakeLock(boolean); the single bool is wrapped as a JNI boolean to
		/// match the (Z)V signature.
		/// </summary>
		public unsafe void EnableWakeLock (bool p0)
		{
			if (id_enableWakeLock_Z == IntPtr.Zero)
				id_enableWakeLock_Z = JNIEnv.GetMethodID (class_ref, "enableWakeLock", "(Z)V");
			// stackalloc keeps the argument block on the stack for the duration of the call, so
			// there is no heap allocation and nothing to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableWakeLock_Z, __args);
		}

		static Delegate GetSetBatteryForceHandler ()
		{
			if (cb_setBatteryForce == null)
				cb_setBatteryForce = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetBatteryForce);
			return cb_setBatteryForce;
		}

		static void n_SetBatteryForce (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBatteryForce ();
		}

		/// <summary>
		/// No arguments, so the call uses the overload without a JValue block; the ()V signature
		/// means nothing is returned.
		/// </summary>
		public void SetBatteryForce ()
		{
			if (id_setBatteryForce == IntPtr.Zero)
				id_setBatteryForce = JNIEnv.GetMethodID (class_ref, "setBatteryForce", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBatteryForce);
		}

		static Delegate GetSetBatteryLevels_IIHandler ()
		{
			if (cb_setBatteryLevels_II == null)
				cb_setBatteryLevels_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SetBatteryLevels_II);
			return cb_setBatteryLevels_II;
		}

		/// <summary>
		/// Both ints arrive from Java in declaration order and are passed unchanged to the managed
		/// SetBatteryLevels, whose bool result goes back to the Java caller.
		/// </summary>
		static bool n_SetBatteryLevels_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetBatteryLevels (p0, p1);
		}

		/// <summary>
		/// Calls Java setBatteryLevels(int, int) and returns its boolean result.
		/// </summary>
		public unsafe bool SetBatteryLevels (int p0, int p1)
		{
			if (id_setBatteryLevels_II == IntPtr.Zero)
				id_setBatteryLevels_II = JNIEnv.GetMethodID (class_ref, "setBatteryLevels", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setBatteryLevels_II, __args);
		}

		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Returns the managed result as a new local JNI handle, so the object is handed to the
		/// Java caller as an ordinary local reference.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}

		/// <summary>
		/// Calls Java getContextKeys() and wraps the returned java.util.Enumeration in a managed
		/// IEnumeration.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands its ownership
				// to GetObject so the caller has no reference left to delete.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}

		/// <summary>
		/// Calls Java getListeners() and wraps the result as a GArray, using the same
		/// local-reference transfer as ContextKeys.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The listener handle is resolved to its managed IGEventListener peer without taking
		/// ownership, then passed to the managed AddListener; its bool result is returned to Java.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}

		/// <summary>
		/// Passes the listener to Java addListener and returns the boolean Java reports.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a zero handle, which Java sees as null. A non-null listener
			// is cast to Java.Lang.Object to get its handle, so an implementation that does not
			// derive from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long key is passed through as is; the object argument is resolved to a managed peer
		/// without taking ownership of the caller's reference.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}

		/// <summary>
		/// Calls Java associateContext(long, Object) with the key in slot 0 and the object in slot
		/// 1, per the (JLjava/lang/Object;)V signature.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null managed object is sent as Java null, following the same handle rule as
			// AddListener.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}

		/// <summary>
		/// Calls Java clearContext(long); the 64-bit key is wrapped as a JNI long to match (J)V.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearContext_J, __args);
		}

		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// The sink handle is resolved to a managed IGEventSink without taking ownership and handed
		/// to the managed DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}

		/// <summary>
		/// Calls Java deriveContext with the sink's handle, or Java null when the sink is null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// The managed GetContext result is returned to Java as a new local handle, as in
		/// n_GetContextKeys.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}

		/// <summary>
		/// Calls Java getContext(long) for the given key and wraps the returned object as a
		/// Java.Lang.Object.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is transferred to GetObject, the same ownership rule
			// used by ContextKeys and Listeners.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// Forwards Java's hasContext call with its long key to the managed HasContext and returns
		/// its bool.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}

		/// <summary>
		/// Calls Java hasContext(long) and returns the boolean it reports for the key.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
		}

		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Mirrors n_AddListener: the listener handle is resolved without taking ownership, and the
		/// managed RemoveListener result goes back to Java.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}

		/// <summary>
		/// Calls Java removeListener with the listener's handle, or Java null when it is null, and
		/// returns the boolean Java reports.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Two object handles and two ints arrive from Java. Both objects are resolved to managed
		/// peers without taking ownership, and the ints are passed through unchanged in the same
		/// order.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGBatteryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGBatteryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}

		/// <summary>
		/// Forwards all four arguments to Java eventsOccurred; the method ID is cached on first use
		/// like the other members.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// The four slots follow "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V":
			// object, int, int, object. Null objects in slot 0 or slot 3 are passed as Java null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Returns nothing, since the signature ends in V; any effect of the call is whatever
			// the Java implementation does with the arguments.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}
}
