/*
 * Wraps a Java object that implements the consent-manager interface, with its event sink and
 * listener members, so managed code can call it, and lets Java call back into a managed
 * implementation. Outward calls look up a JNI method ID on the object's runtime class once, cache
 * it per instance, pack arguments into a stack-allocated JValue array and invoke through JNIEnv.
 * Inward calls reach the static n_ methods, which resolve the managed peer and arguments without
 * taking ownership, forward to the interface member and return results as new local references.
 * The constructor must set class_ref before any lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GConsentManager']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GConsentManager", DoNotGenerateAcw=true)]
	internal class GConsentManagerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.GConsentManager, global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Binds the Java type name to this invoker. Its peer type reference backs java_class_ref,
		/// which Validate checks instances against, so it stands for the declared type rather than
		/// for the instance's own class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GConsentManager", typeof (GConsentManagerInvoker));

		/// <summary>
		/// Class handle of the declared Java type, read from _members on each access. It is not
		/// owned here, so this class never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime the member table shared by every instance of this invoker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's own class (class_ref) rather than the declared type. It holds a
		/// usable handle only between construction and Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members when the table was built, which is this invoker
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose. Every GetMethodID call below resolves against it, so a method
		/// overridden in a Java subclass is found on that subclass. IntPtr.Zero means it has been
		/// released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing managed peer for the handle or builds one. The transfer argument
		/// decides whether the caller's reference is consumed.
		/// </summary>
		public static global::com.belrovo.android.api.GConsentManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object is not an instance of the
		/// declared Java type throws InvalidCastException naming both types, so no wrapper is built
		/// whose method lookups would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GConsentManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose does not try
		/// to delete it again. base.Dispose runs last, after the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate checks the handle before the base constructor stores it, and only after that is
		/// the object's class fetched.
		/// </summary>
		public GConsentManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame.
			// It is promoted to a global one for the cached class_ref, and the local one is
			// deleted at once so the local reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances. It is built on first request by the
		/// handler getter below and reused afterwards; the same pattern repeats for every cb_ field
		/// in this class.
		/// </summary>
		static Delegate cb_getConsentState;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetConsentState with JNINativeWrapper.CreateDelegate so it can be handed to the
		/// JNI layer as a native callback of the shape (env, this) returning a reference.
		/// </summary>
		static Delegate GetGetConsentStateHandler ()
		{
			if (cb_getConsentState == null)
				cb_getConsentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentState);
			return cb_getConsentState;
		}

		/// <summary>
		/// Entry point for Java calling getConsentState on a managed implementation. The
		/// this-pointer is resolved with DoNotTransfer because the reference belongs to the JNI
		/// caller.
		/// </summary>
		static IntPtr n_GetConsentState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string local reference, which is handed back
			// as the return value.
			return JNIEnv.NewString (__this.ConsentState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getConsentState. It is an instance field, zero until first use,
		/// because it is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_getConsentState;
		public unsafe string ConsentState {
			get {
				if (id_getConsentState == IntPtr.Zero)
					id_getConsentState = JNIEnv.GetMethodID (class_ref, "getConsentState", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. TransferLocalRef
				// lets GetString copy it into a managed string and release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getConsentState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasConsent;
#pragma warning disable 0169
		static Delegate GetHasConsentHandler ()
		{
			if (cb_hasConsent == null)
				cb_hasConsent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasConsent);
			return cb_hasConsent;
		}

		/// <summary>
		/// Returns the managed implementation's boolean directly, because a JNI boolean needs no
		/// reference handling.
		/// </summary>
		static bool n_HasConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasConsent;
		}
#pragma warning restore 0169

		IntPtr id_hasConsent;
		/// <summary>
		/// Signature ()Z means no arguments and a Java boolean result, which CallBooleanMethod
		/// returns as a C# bool.
		/// </summary>
		public unsafe bool HasConsent {
			get {
				if (id_hasConsent == IntPtr.Zero)
					id_hasConsent = JNIEnv.GetMethodID (class_ref, "hasConsent", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasConsent);
			}
		}

		static Delegate cb_exemptFromConsent_Z;
#pragma warning disable 0169
		static Delegate GetexemptFromConsent_ZHandler ()
		{
			if (cb_exemptFromConsent_Z == null)
				cb_exemptFromConsent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_exemptFromConsent_Z);
			return cb_exemptFromConsent_Z;
		}

		/// <summary>
		/// The Java boolean argument arrives already converted to bool and is passed straight to
		/// the managed method.
		/// </summary>
		static void n_exemptFromConsent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.exemptFromConsent (p0);
		}
#pragma warning restore 0169

		IntPtr id_exemptFromConsent_Z;
		public unsafe void exemptFromConsent (bool p0)
		{
			if (id_exemptFromConsent_Z == IntPtr.Zero)
				id_exemptFromConsent_Z = JNIEnv.GetMethodID (class_ref, "exemptFromConsent", "(Z)V");
			// One JValue slot holds the single boolean. The array lives on the stack only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_exemptFromConsent_Z, __args);
		}

		static Delegate cb_grantConsent_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGrantConsent_Ljava_lang_String_JHandler ()
		{
			if (cb_grantConsent_Ljava_lang_String_J == null)
				cb_grantConsent_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_GrantConsent_Ljava_lang_String_J);
			return cb_grantConsent_Ljava_lang_String_J;
		}

		/// <summary>
		/// native_p0 is read with DoNotTransfer because the string reference belongs to the Java
		/// caller. It is copied into a managed string and not freed here.
		/// </summary>
		static void n_GrantConsent_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GrantConsent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_grantConsent_Ljava_lang_String_J;
		/// <summary>
		/// The signature (Ljava/lang/String;J)V takes a string, then a 64-bit long. For
		/// GrantConsent("a", 30), the string becomes a new local reference in slot 0 and 30 goes
		/// into slot 1 as a Java long.
		/// </summary>
		public unsafe void GrantConsent (string p0, long p1)
		{
			if (id_grantConsent_Ljava_lang_String_J == IntPtr.Zero)
				id_grantConsent_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "grantConsent", "(Ljava/lang/String;J)V");
			// NewString creates a local reference owned by this method, which is why it is deleted
			// once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_grantConsent_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_revokeConsent_J;
#pragma warning disable 0169
		static Delegate GetRevokeConsent_JHandler ()
		{
			if (cb_revokeConsent_J == null)
				cb_revokeConsent_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_RevokeConsent_J);
			return cb_revokeConsent_J;
		}

		/// <summary>
		/// Forwards the long argument unchanged to the managed RevokeConsent.
		/// </summary>
		static void n_RevokeConsent_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevokeConsent (p0);
		}
#pragma warning restore 0169

		IntPtr id_revokeConsent_J;
		/// <summary>
		/// Signature (J)V: one long argument and no result.
		/// </summary>
		public unsafe void RevokeConsent (long p0)
		{
			if (id_revokeConsent_J == IntPtr.Zero)
				id_revokeConsent_J = JNIEnv.GetMethodID (class_ref, "revokeConsent", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_revokeConsent_J, __args);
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
		/// Calls through the IGEventSink view of the peer. ToLocalJniHandle then gives Java a fresh
		/// local reference to the enumeration's Java object as the return value.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).ContextKeys);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		/// <summary>
		/// The enumeration comes back as a local reference that TransferLocalRef hands to the
		/// wrapper, so the caller receives a managed IEnumeration peer without leaving an extra
		/// reference behind.
		/// </summary>
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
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
		/// Same pattern as n_GetContextKeys: it reads the Listeners member of the IGEventSink view
		/// and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Same pattern as ContextKeys, except that the returned Java object is wrapped as a
		/// GArray.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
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
		/// Both the manager and the listener argument are resolved to managed peers without taking
		/// ownership. The boolean from AddListener is returned to Java unchanged.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.api.IGEventSink) __this).AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// A null listener is sent as IntPtr.Zero, which Java receives as null. Otherwise the
		/// listener is cast to Java.Lang.Object so its Handle can be passed, and a listener that is
		/// not one throws InvalidCastException.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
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
		/// p0 is the long key and native_p1 the associated object. The object is wrapped with
		/// DoNotTransfer before the call.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Argument order follows (JLjava/lang/Object;)V. The long key goes in slot 0, and the
		/// object's handle, or IntPtr.Zero for null, goes in slot 1.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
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
		/// Forwards the long key to ClearContext through the IGEventSink view of the peer.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		/// <summary>
		/// Signature (J)V, with the key as the only argument.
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
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// The other sink arrives as a JNI handle and is wrapped as IGEventSink before
		/// DeriveContext is called with it.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes another sink's Java handle, or IntPtr.Zero for null, to deriveContext. A non-null
		/// sink must be a Java.Lang.Object for the cast to succeed.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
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
		/// Returns whatever object GetContext yields for the key as a new local reference.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) __this).GetContext (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		/// <summary>
		/// Signature (J)Ljava/lang/Object;: a key goes in and any object comes out. The result is
		/// wrapped as a Java.Lang.Object peer via TransferLocalRef.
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
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// The boolean result of HasContext for the given key goes straight back to Java.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).HasContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		/// <summary>
		/// Signature (J)Z: a long key in and a Java boolean out.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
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
		/// Mirror of the AddListener callback: both peers are resolved without ownership, and
		/// RemoveListener's boolean is passed back.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.api.IGEventSink) __this).RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Null handling matches AddListener, and the Java boolean result is returned unchanged.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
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
		/// Java calls this with a GBelrovo object, two ints and any object. Both objects are
		/// wrapped with DoNotTransfer, the ints pass through, and the call goes to the
		/// IGEventListener view of the peer.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.GConsentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GConsentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventListener) __this).EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for eventsOccurred, looked up lazily on class_ref like the others.
		/// </summary>
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// The argument order must match
		/// "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V": the object, two Java ints,
		/// then any object.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Object handles become IntPtr.Zero when null, so Java sees null, and the two ints are
			// stored as Java ints in slots 1 and 2.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}
	}
}
