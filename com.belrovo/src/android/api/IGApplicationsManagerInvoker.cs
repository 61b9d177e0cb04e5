/*
 * Wraps a Java object that implements com.belrovo.android.api.GApplicationsManager so managed code
 * can call it through the IGApplicationsManager interface. It also supplies the static callbacks
 * that let Java call into a managed implementation. Calls from C# go one way: each public member
 * looks up a JNI method ID once and caches it in an instance field, packs its arguments into a
 * stack array of JValue, and invokes the Java method. Calls from Java go the other way: each n_
 * method resolves the managed peer for the incoming handle and forwards to the matching interface
 * member, and each Get...Handler builds that delegate once and keeps it in a static field. The
 * constructor must run first, because class_ref, which every method ID lookup uses, is set there
 * and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
	/// <summary>
	/// The Register attribute binds this type to the Java name
	/// com/belrovo/android/api/GApplicationsManager. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it, since it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GApplicationsManager", DoNotGenerateAcw=true)]
	internal class IGApplicationsManagerInvoker : Java.Lang.Object, global::com.belrovo.android.api.IGApplicationsManager
	{
		/// <summary>
		/// _members is static, so all instances share it, and it is keyed by the Java interface
		/// name. java_class_ref reads its class reference, and ThresholdType reports its managed
		/// peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GApplicationsManager", typeof (IGApplicationsManagerInvoker));

		/// <summary>
		/// This is the class of the interface itself, and Validate uses it only for the instance-of
		/// test. Method IDs are looked up on the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// Holds a JNI global reference to the runtime class of the wrapped object, taken in the
		/// constructor and deleted in Dispose. It is IntPtr.Zero before construction completes and
		/// after disposal, so no method ID lookup works outside that window.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hands the base Java.Lang.Object the concrete runtime class held in class_ref, not the
		/// interface class, as the class its calls are measured against.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Hides the base method of the same name and returns the managed peer typed as
		/// IGApplicationsManager. The transfer value decides whether the handle passed in is taken
		/// over or left to the caller.
		/// </summary>
		public static new global::com.belrovo.android.api.IGApplicationsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the Java object is an instance of
		/// GApplicationsManager, which includes any class implementing it. Otherwise it throws
		/// InvalidCastException naming both the object's actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GApplicationsManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle. It
		/// then zeroes class_ref, so a second Dispose call skips the delete instead of freeing the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument. A handle whose Java object is not a
		/// com.belrovo.android.api.GApplicationsManager is therefore rejected with
		/// InvalidCastException before the base class takes it under the given ownership.
		/// </summary>
		public IGApplicationsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this constructor,
			// and deleting the local one afterwards keeps it from occupying a slot in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java invokes for getApplications. It stays null until first
		/// requested and is then reused.
		/// </summary>
		static Delegate cb_getApplications;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetApplications with the runtime's handling for
		/// calls arriving from Java. Building it once avoids making a new wrapper on every
		/// registration request.
		/// </summary>
		static Delegate GetGetApplicationsHandler ()
		{
			if (cb_getApplications == null)
				cb_getApplications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplications);
			return cb_getApplications;
		}

		/// <summary>
		/// Runs when Java calls getApplications on an object whose implementation is managed. It
		/// finds the managed peer without taking ownership of native__this, reads Applications, and
		/// returns a new local reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetApplications (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Applications);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the JNI method ID per instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getApplications;
		public global::com.belrovo.android.core.GArray Applications {
			get {
				// The first read resolves getApplications against class_ref with a signature that
				// takes no arguments and returns GArray. Later reads reuse the stored ID.
				if (id_getApplications == IntPtr.Zero)
					id_getApplications = JNIEnv.GetMethodID (class_ref, "getApplications", "()Lcom/belrovo/android/core/GArray;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands that
				// reference to the wrapper, which releases it instead of leaking it, and a null
				// Java result comes back as a null GArray.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getApplications), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same build-once pattern as cb_getApplications, here for the Java canInstall callback,
		/// which takes one object and returns a boolean.
		/// </summary>
		static Delegate cb_canInstall_Lcom_belrovo_android_api_GApplication_;
#pragma warning disable 0169
		static Delegate GetCanInstall_Lcom_belrovo_android_api_GApplication_Handler ()
		{
			if (cb_canInstall_Lcom_belrovo_android_api_GApplication_ == null)
				cb_canInstall_Lcom_belrovo_android_api_GApplication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanInstall_Lcom_belrovo_android_api_GApplication_);
			return cb_canInstall_Lcom_belrovo_android_api_GApplication_;
		}

		/// <summary>
		/// Both handles belong to Java for the span of this call, so DoNotTransfer leaves their
		/// lifetime to Java. The managed result goes back unchanged as the JNI boolean.
		/// </summary>
		static bool n_CanInstall_Lcom_belrovo_android_api_GApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGApplication p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplication> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanInstall (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_canInstall_Lcom_belrovo_android_api_GApplication_;
		/// <summary>
		/// Packs the single GApplication argument into one JValue slot and calls the Java boolean
		/// method canInstall on this object. The signature
		/// (Lcom/belrovo/android/api/GApplication;)Z must match the Java declaration exactly, or
		/// the lookup fails.
		/// </summary>
		public unsafe bool CanInstall (global::com.belrovo.android.api.IGApplication p0)
		{
			if (id_canInstall_Lcom_belrovo_android_api_GApplication_ == IntPtr.Zero)
				id_canInstall_Lcom_belrovo_android_api_GApplication_ = JNIEnv.GetMethodID (class_ref, "canInstall", "(Lcom/belrovo/android/api/GApplication;)Z");
			// stackalloc keeps the argument array on the stack for this call only, which is why
			// the method is marked unsafe. The array length must equal the parameter count in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canInstall_Lcom_belrovo_android_api_GApplication_, __args);
			return __rm;
		}

		static Delegate cb_canSend_Lcom_belrovo_android_api_GInvite_;
#pragma warning disable 0169
		static Delegate GetCanSend_Lcom_belrovo_android_api_GInvite_Handler ()
		{
			if (cb_canSend_Lcom_belrovo_android_api_GInvite_ == null)
				cb_canSend_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanSend_Lcom_belrovo_android_api_GInvite_);
			return cb_canSend_Lcom_belrovo_android_api_GInvite_;
		}

		/// <summary>
		/// Wraps the incoming GInvite handle without taking ownership and forwards it to the
		/// managed CanSend.
		/// </summary>
		static bool n_CanSend_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GInvite p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanSend (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_canSend_Lcom_belrovo_android_api_GInvite_;
		/// <summary>
		/// Uses the same call pattern as CanInstall but looks up canSend with a GInvite parameter,
		/// so a GApplication cannot be passed here.
		/// </summary>
		public unsafe bool CanSend (global::com.belrovo.android.api.GInvite p0)
		{
			if (id_canSend_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
				id_canSend_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "canSend", "(Lcom/belrovo/android/api/GInvite;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canSend_Lcom_belrovo_android_api_GInvite_, __args);
			return __rm;
		}

		static Delegate cb_install_Lcom_belrovo_android_api_GApplication_;
#pragma warning disable 0169
		static Delegate GetInstall_Lcom_belrovo_android_api_GApplication_Handler ()
		{
			if (cb_install_Lcom_belrovo_android_api_GApplication_ == null)
				cb_install_Lcom_belrovo_android_api_GApplication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Install_Lcom_belrovo_android_api_GApplication_);
			return cb_install_Lcom_belrovo_android_api_GApplication_;
		}

		/// <summary>
		/// Forwards a Java install call to the managed Install and returns its boolean result
		/// unchanged.
		/// </summary>
		static bool n_Install_Lcom_belrovo_android_api_GApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGApplication p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplication> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Install (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_install_Lcom_belrovo_android_api_GApplication_;
		/// <summary>
		/// Calls the Java install method and returns its boolean result unchanged. What a false
		/// result means is decided by the Java implementation.
		/// </summary>
		public unsafe bool Install (global::com.belrovo.android.api.IGApplication p0)
		{
			if (id_install_Lcom_belrovo_android_api_GApplication_ == IntPtr.Zero)
				id_install_Lcom_belrovo_android_api_GApplication_ = JNIEnv.GetMethodID (class_ref, "install", "(Lcom/belrovo/android/api/GApplication;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_install_Lcom_belrovo_android_api_GApplication_, __args);
			return __rm;
		}

		static Delegate cb_isInstalled_Lcom_belrovo_android_api_GApplication_;
#pragma warning disable 0169
		static Delegate GetIsInstalled_Lcom_belrovo_android_api_GApplication_Handler ()
		{
			if (cb_isInstalled_Lcom_belrovo_android_api_GApplication_ == null)
				cb_isInstalled_Lcom_belrovo_android_api_GApplication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInstalled_Lcom_belrovo_android_api_GApplication_);
			return cb_isInstalled_Lcom_belrovo_android_api_GApplication_;
		}

		/// <summary>
		/// Forwards a Java isInstalled call to the managed IsInstalled, wrapping the argument
		/// handle without owning it.
		/// </summary>
		static bool n_IsInstalled_Lcom_belrovo_android_api_GApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGApplication p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplication> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInstalled (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isInstalled_Lcom_belrovo_android_api_GApplication_;
		/// <summary>
		/// Asks the Java object whether the given application is installed. The lookup uses the
		/// (Lcom/belrovo/android/api/GApplication;)Z signature, like canInstall and install.
		/// </summary>
		public unsafe bool IsInstalled (global::com.belrovo.android.api.IGApplication p0)
		{
			if (id_isInstalled_Lcom_belrovo_android_api_GApplication_ == IntPtr.Zero)
				id_isInstalled_Lcom_belrovo_android_api_GApplication_ = JNIEnv.GetMethodID (class_ref, "isInstalled", "(Lcom/belrovo/android/api/GApplication;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInstalled_Lcom_belrovo_android_api_GApplication_, __args);
			return __rm;
		}

		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Returns the managed ContextKeys value to Java as a new local reference, the same way
		/// n_GetApplications does.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContextKeys);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		/// <summary>
		/// Each read makes a fresh Java call to getContextKeys. The returned java.util.Enumeration
		/// is wrapped as IEnumeration, so two reads can yield two separate enumeration objects.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				// TransferLocalRef makes the wrapper own the returned local reference.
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
		/// Returns the managed Listeners value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Reads the Java listener collection as a GArray on every access; no result is cached
		/// here, only the method ID.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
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
		/// Reaches AddListener through an IGEventSink cast, as do the other listener and context
		/// callbacks except eventsOccurred, which goes through IGEventListener.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.api.IGEventSink) __this).AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Calls the Java addListener method and returns its boolean result.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __rm;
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
		/// The long p0 arrives as a plain value and needs no wrapping. Only the object handle p1 is
		/// wrapped, again without taking ownership.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Fills two JValue slots in the order long, then object, to match (JLjava/lang/Object;)V.
		/// A null p1 is passed to Java as a null reference.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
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
		/// Forwards the long key straight to the managed ClearContext; there is no handle other
		/// than the peer to resolve.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		/// <summary>
		/// Calls the Java clearContext method with the long key as its only argument and returns
		/// nothing.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearContext_J, __args);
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
		/// Wraps the incoming sink handle as IGEventSink and forwards it to the managed
		/// DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes another GEventSink to the Java deriveContext method; the single slot matches
		/// (Lcom/belrovo/android/api/GEventSink;)V.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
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
		/// Returns the managed GetContext result for the given key to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContext (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		/// <summary>
		/// Looks up the value stored under the long key on the Java side. The returned local
		/// reference is owned by the wrapper, and a null Java result comes back as null.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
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
		/// Forwards the key to the managed HasContext and returns its boolean result.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.api.IGEventSink) __this).HasContext (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		/// <summary>
		/// Calls the Java hasContext method with the key and returns its boolean result. Nothing
		/// here relates this call to GetContext.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
			return __rm;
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
		/// Wraps the listener handle without taking ownership and forwards it to the managed
		/// RemoveListener.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.api.IGEventSink) __this).RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Calls the Java removeListener method and returns its boolean result, mirroring
		/// AddListener.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __rm;
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two int arguments arrive as plain values. Only p0 and p3 are handles, and both are
		/// wrapped without taking ownership before the call is forwarded to the managed
		/// EventsOccurred.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGApplicationsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApplicationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventListener) __this).EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Calls the Java eventsOccurred method, whose signature takes a GBelrovo, two ints and an
		/// Object and returns nothing.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// There are four slots, filled in the order GBelrovo, int, int, Object. This must
			// match the signature string above, or the Java side reads the ints as references.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}
	}
}
