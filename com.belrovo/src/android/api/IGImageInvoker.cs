/*
 * Wraps a Java object that implements the GImage interface so managed code can call its members,
 * and provides static callbacks so Java can call a managed implementation of the same interface.
 * Calls from managed code look up a JNI method ID once per instance against class_ref, then invoke
 * it on the wrapped handle and convert the result into a managed value or peer. Calls from Java go
 * the other way: a static n_ method receives raw handles, uses GetObject to find the managed peer,
 * and converts the answer back into a JNI handle or primitive. Each Get…Handler creates its
 * callback delegate on first request and caches it in a static field. The constructor must finish
 * before any member is used, because it sets class_ref; after Dispose, class_ref is zero again.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// The Register name ties this class to the Java type GImage, and DoNotGenerateAcw means no
	/// Java class is generated for it, so instances only wrap Java objects that already exist and
	/// are passed in by handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GImage", DoNotGenerateAcw=true)]
	internal class IGImageInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGImage {

		/// <summary>
		/// Static JNI metadata, resolved by the Java type name and shared by every instance; both
		/// java_class_ref and ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GImage", typeof (IGImageInvoker));

		/// <summary>
		/// Handle of the GImage type itself, which Validate uses for its instance check; it differs
		/// from class_ref, which is the concrete runtime class of one wrapped object.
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

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// released in Dispose; every cached method ID in this class is looked up against it, so
		/// those IDs are per instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer states whether ownership of that JNI
		/// reference passes to the peer or stays with the caller.
		/// </summary>
		public static global::com.belrovo.android.api.IGImage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (handle, transfer);
		}

		/// <summary>
		/// Returns the per-instance class_ref rather than the shared interface handle, so it reads
		/// IntPtr.Zero once the instance is disposed.
		/// </summary>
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

		/// <summary>
		/// Runs as the base constructor's argument, before any peer state exists. A handle whose
		/// object is not an instance of GImage throws InvalidCastException naming the actual Java
		/// class and the expected type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GImage"));
			return handle;
		}
	
		/// <summary>
		/// Frees the global class reference before base disposal; zeroing the field makes a
		/// repeated Dispose skip the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// GetObjectClass yields a local reference valid only in the current JNI frame, so it is
		/// promoted to a global reference kept for the peer's lifetime, and the local one is
		/// deleted at once so it does not occupy a local-reference slot.
		/// </summary>
		public IGImageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static because the callback receives its receiver as a handle argument, so one delegate
		/// serves every instance; it stays null until GetGetDrawableHandler is first called.
		/// </summary>
		static Delegate cb_getDrawable;
		static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawable);
			return cb_getDrawable;
		}

		/// <summary>
		/// The receiver handle belongs to the Java caller's frame, so it is wrapped with
		/// DoNotTransfer and not released here; the drawable is returned as a new local reference
		/// for Java to consume.
		/// </summary>
		static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Drawable);
		}

		/// <summary>
		/// IntPtr.Zero means the method has not been looked up yet for this instance; the first
		/// Drawable read fills it in.
		/// </summary>
		IntPtr id_getDrawable;
		public global::com.belrovo.android.core.IGDrawable Drawable {
			get {
				if (id_getDrawable == IntPtr.Zero)
					id_getDrawable = JNIEnv.GetMethodID (class_ref, "getDrawable", "()Lcom/belrovo/android/core/GDrawable;");
				// The local reference from CallObjectMethod is handed over with TransferLocalRef,
				// so the returned peer takes ownership and the reference is not leaked in this
				// frame.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGDrawable> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDrawable), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// An int needs no handle conversion, so the managed State value goes back to Java
		/// unchanged.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}

		IntPtr id_getState;
		/// <summary>
		/// Signature "()I" means no arguments and a Java int result, read with CallIntMethod.
		/// </summary>
		public int State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getState);
			}
		}
		
		static Delegate cb_getUrl;
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// NewString builds a new Java string from the managed Url and returns it as a local
		/// reference to the caller.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}

		IntPtr id_getUrl;
		public string Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, through
				// TransferLocalRef, takes ownership of the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_load;
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Load);
			return cb_load;
		}

		/// <summary>
		/// The managed Load result is returned to Java as a boolean primitive, with no handle
		/// involved.
		/// </summary>
		static bool n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Load ();
		}

		IntPtr id_load;
		/// <summary>
		/// Signature "()Z" means no arguments and a Java boolean result, so CallBooleanMethod is
		/// used.
		/// </summary>
		public bool Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_load);
		}
		
		static Delegate cb_unload;
		static Delegate GetUnloadHandler ()
		{
			if (cb_unload == null)
				cb_unload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Unload);
			return cb_unload;
		}

		/// <summary>
		/// Same pattern as n_Load, forwarding to the managed Unload.
		/// </summary>
		static bool n_Unload (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Unload ();
		}

		IntPtr id_unload;
		public bool Unload ()
		{
			if (id_unload == IntPtr.Zero)
				id_unload = JNIEnv.GetMethodID (class_ref, "unload", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_unload);
		}
		
		static Delegate cb_getContextKeys;
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// The member is reached through the IGEventSink view of the peer, and the enumeration goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).ContextKeys);
		}

		IntPtr id_getContextKeys;
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				// The Java Enumeration is wrapped as a managed IEnumeration peer that takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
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
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listeners array goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).Listeners);
		}

		IntPtr id_getListeners;
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// The GArray peer takes ownership of the local reference returned by getListeners.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The listener argument handle, like the receiver, belongs to the Java caller, so both are
		/// wrapped with DoNotTransfer.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).AddListener (p0);
		}

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// One JValue slot matches the single object parameter in
		/// "(Lcom/belrovo/android/api/GEventListener;)Z". The stackalloc buffer only lives for this
		/// call, which is enough because JNI reads the arguments during CallBooleanMethod.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}
		
		static Delegate cb_associateContext_JLjava_lang_Object_;
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long context key arrives as a primitive and needs no wrapping; only the Object
		/// argument is turned into a peer.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).AssociateContext (p0, p1);
		}

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// In "(JLjava/lang/Object;)V", J is a Java long, so slot 0 carries the long key and slot 1
		/// carries the object handle. For example, AssociateContext(7, null) sends 7 and a Java
		/// null.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Casting to object makes the null test a plain reference comparison.
			__args [1] = new JValue (((object) p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
		}
		
		static Delegate cb_clearContext_J;
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).ClearContext (p0);
		}

		IntPtr id_clearContext_J;
		/// <summary>
		/// Signature "(J)V" takes one long and returns nothing, so a single slot is filled and
		/// CallVoidMethod is used.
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
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).DeriveContext (p0);
		}

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes another event sink's handle to the Java method; a null sink is sent as a Java
		/// null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}
		
		static Delegate cb_getContext_J;
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).GetContext (p0));
		}

		IntPtr id_getContext_J;
		/// <summary>
		/// The returned Java Object is wrapped with TransferLocalRef, so the peer owns the local
		/// reference.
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
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).HasContext (p0);
		}

		IntPtr id_hasContext_J;
		/// <summary>
		/// Same single-long layout as ClearContext, but the Java boolean result is returned.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
		}
		
		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).RemoveListener (p0);
		}

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Mirrors AddListener: one object slot, with null sent as IntPtr.Zero, and a boolean
		/// result.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}
		
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two ints pass through unchanged; the GBelrovo and Object handles are wrapped with
		/// DoNotTransfer before the call goes through the IGEventListener view.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGImage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventListener) __this).EventsOccurred (p0, p1, p2, p3);
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// The slot order must match the signature: the GBelrovo object, the two ints, then the
			// Object.
			JValue* __args = stackalloc JValue [4];
			// Casting through object lets the conversion to Java.Lang.Object compile whatever
			// GBelrovo's declared type is; at run time the value must still be a Java.Lang.Object
			// or the cast throws.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (((object) p3 == null) ? IntPtr.Zero : p3.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}
	
	}
}
