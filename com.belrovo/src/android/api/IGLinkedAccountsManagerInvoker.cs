/*
 * Lets managed code call a Java object that implements the linked-accounts manager interface, and
 * lets Java call into a managed implementation of that same interface. The constructor checks the
 * handle against the interface class, then keeps a global reference to the instance's runtime
 * class. Each outgoing call resolves its JNI method ID against that class on first use and caches
 * it in a per-instance field. It then marshals the arguments into a stack JValue array, makes the
 * call and wraps the result. The static handler getters build one shared delegate per method over
 * an n_ callback. Each n_ callback finds the managed peer for Java's this-pointer and forwards to
 * the interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using com.belrovo.android.core;

namespace com.belrovo.android.api
{

    /// <summary>
    /// <para>A <c>GLinkedAccountManager</c> tracks which linked accounts (GMail, Yahoo! Mail, Belrovo, etc.)
    /// are currently associated with this user and provides facilities for adding, removing, and 
    /// querying the current set of linked accounts.</para>
    /// <para>Linked accounts are usually managed by the built-in Belrovo support web pages that Belrovo provides and no UI is 
    /// provided through the API. Normally you will only need to use the methods that 
    /// query the set of current linked accounts...</para>
    /// <para>Example usage:
    /// GArray accounts = manager.getAccounts();
    /// int length = accounts.length();
    /// </para>
    /// </summary>
    [global::Android.Runtime.Register("com/belrovo/android/api/GLinkedAccountsManager", DoNotGenerateAcw=true)]
    internal class IGLinkedAccountsManagerInvoker : Java.Lang.Object, global::com.belrovo.android.api.IGLinkedAccountsManager, global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

        /// <summary>
        /// Global reference to the runtime class of the wrapped instance, not to the interface
        /// class, so every GetMethodID call finds that class's own implementation. It is set once
        /// in the constructor, stays non-zero until Dispose, and is owned by this instance alone.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the class named in _members, which is the interface class; Validate checks
        /// handles against this one, while method lookups use the concrete class in class_ref
        /// instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the single static _members table, so every instance of this wrapper shares one
        /// set of peer members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the concrete runtime class held in class_ref, so the
        /// base sees the wrapped instance's class rather than the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type recorded in _members, which was registered as this wrapper type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Finds or creates a managed object for a raw handle, typed as the interface; transfer
        /// says whether the caller's reference passes to the wrapper or stays with the caller.
        /// </summary>
        public static new global::com.belrovo.android.api.IGLinkedAccountsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose Java object does not
        /// implement the interface is rejected before any wrapper takes hold of it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The error names the instance's actual Java class, read from the handle, next to the
            // interface name, so a wrongly typed handle is easy to trace.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GLinkedAccountsManager"));
            // Returned unchanged so the check can sit inline in the base constructor call.
            return handle;
        }

        /// <summary>
        /// Releases this wrapper's class reference first, then lets the base dispose the instance
        /// handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check keeps a repeated Dispose from deleting the same global reference
            // twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The class reference is released whatever the disposing flag says, because a global
            // reference is a JNI resource that a finalizer pass must free as well.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate is evaluated inside the base call, so an invalid handle throws
        /// InvalidCastException before base construction and before class_ref exists.
        /// </summary>
        public IGLinkedAccountsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only inside the current JNI frame,
            // so it cannot be kept in a field as is.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoted to a global reference so the class outlives this constructor and every
            // later method-ID lookup on any thread can use it.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists the local one is redundant; deleting it keeps the
            // local reference table from filling up when many wrappers are built in one frame.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Each Java method has a pair of fields. The static delegate is built once and shared by
        /// all instances for Java-to-managed calls. The instance method ID stays zero until the
        /// first managed-to-Java call resolves it. The IDs are kept per instance because each is
        /// resolved against that instance's own class_ref.
        /// </summary>
        static Delegate cb_getAccounts;
        IntPtr id_getAccounts;
        static Delegate cb_isSynced;
        IntPtr id_isSynced;
        static Delegate cb_canSend_Lcom_belrovo_android_api_GInvite_;
        IntPtr id_canSend_Lcom_belrovo_android_api_GInvite_;
        static Delegate cb_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        IntPtr id_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        static Delegate cb_getAccount_Ljava_lang_String_;
        IntPtr id_getAccount_Ljava_lang_String_;
        static Delegate cb_getAccountProperty_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_getAccountProperty_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getCount_Z;
        IntPtr id_getCount_Z;
        static Delegate cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        IntPtr id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        static Delegate cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
        IntPtr id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
        static Delegate cb_refresh;
        IntPtr id_refresh;
        static Delegate cb_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        IntPtr id_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        static Delegate cb_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        IntPtr id_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        static Delegate cb_unlink_Ljava_lang_String_;
        IntPtr id_unlink_Ljava_lang_String_;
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
        /// Returns the cached delegate over n_GetAccounts and creates it on the first request only;
        /// JNINativeWrapper wraps the callback so Java can invoke it.
        /// </summary>
        static Delegate GetGetAccountsHandler ()
        {
            if (cb_getAccounts == null)
                cb_getAccounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccounts);
            return cb_getAccounts;
        }

        /// <summary>
        /// Java-to-managed entry: DoNotTransfer leaves Java's this-reference with the caller, and
        /// the managed result goes back as a new local reference that the Java side then owns.
        /// </summary>
        static IntPtr n_GetAccounts (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Accounts);
        }

        /// <summary>
        /// Managed-to-Java getter: resolves getAccounts once per instance, then calls it with no
        /// arguments on every access.
        /// </summary>
        public global::com.belrovo.android.core.GArray Accounts {
            get {
                if (id_getAccounts == IntPtr.Zero)
                    id_getAccounts = JNIEnv.GetMethodID (class_ref, "getAccounts", "()Lcom/belrovo/android/core/GArray;");
                // TransferLocalRef lets the GArray wrapper take over the local reference that
                // CallObjectMethod returned, which is why nothing here deletes it.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getAccounts), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy single-delegate pattern, for a callback with no arguments that returns a Java
        /// boolean.
        /// </summary>
        static Delegate GetIsSyncedHandler ()
        {
            if (cb_isSynced == null)
                cb_isSynced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynced);
            return cb_isSynced;
        }

        /// <summary>
        /// A bool crosses the boundary by value, so the peer's IsSynced result is returned directly
        /// with no reference conversion.
        /// </summary>
        static bool n_IsSynced (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSynced;
        }

        /// <summary>
        /// The signature "()Z" means no argument array is needed, so CallBooleanMethod is given
        /// only the handle and the method ID.
        /// </summary>
        public bool IsSynced {
            get {
                if (id_isSynced == IntPtr.Zero)
                    id_isSynced = JNIEnv.GetMethodID (class_ref, "isSynced", "()Z");
                return JNIEnv.CallBooleanMethod  (Handle, id_isSynced);
            }
        }

        static Delegate GetCanSend_Lcom_belrovo_android_api_GInvite_Handler ()
        {
            if (cb_canSend_Lcom_belrovo_android_api_GInvite_ == null)
                cb_canSend_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanSend_Lcom_belrovo_android_api_GInvite_);
            return cb_canSend_Lcom_belrovo_android_api_GInvite_;
        }

        /// <summary>
        /// The invite is wrapped with DoNotTransfer because its reference belongs to the Java
        /// caller's frame and must not be deleted here.
        /// </summary>
        static bool n_CanSend_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GInvite p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.CanSend (p0);
        }

        /// <summary>
        /// Passes the invite's handle, or zero for null, as the single argument. The cast through
        /// object to Java.Lang.Object means a non-null invite must derive from Java.Lang.Object, or
        /// the cast throws InvalidCastException before any JNI call is made.
        /// </summary>
        public unsafe bool CanSend (global::com.belrovo.android.api.GInvite p0)
        {
            if (id_canSend_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
                id_canSend_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "canSend", "(Lcom/belrovo/android/api/GInvite;)Z");
            // One slot per Java parameter. The count must match the
            // "(Lcom/belrovo/android/api/GInvite;)Z" signature, or the callee reads garbage.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            // CallBooleanMethod matches the Z return in the signature; another call variant would
            // misread the result.
            return JNIEnv.CallBooleanMethod (Handle, id_canSend_Lcom_belrovo_android_api_GInvite_, __args);
        }

        static Delegate GetConfirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
            return cb_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Reads the Java string into a managed string without taking its reference, wraps the
        /// primitive, and returns the event sink from Confirm as a fresh local reference.
        /// </summary>
        static IntPtr n_Confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Confirm (p0, p1));
        }

        /// <summary>
        /// Creates a temporary Java string for p0, calls confirm with it and the primitive's handle
        /// or zero, wraps the returned event sink, then releases the temporary string.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGEventSink Confirm (string p0, global::com.belrovo.android.core.GPrimitive p1)
        {
            if (id_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "confirm", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GEventSink;");
            // NewString creates a local reference that this method owns and must release once the
            // call is done.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
            // The result is wrapped before the string is deleted, and TransferLocalRef moves
            // ownership of the returned reference to the wrapper.
            global::com.belrovo.android.api.IGEventSink __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (JNIEnv.CallObjectMethod (Handle, id_confirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args), JniHandleOwnership.TransferLocalRef);
            // Deleting the argument only after the call keeps the string alive while Java reads
            // it; deleting it earlier would pass a dangling reference.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate GetGetAccount_Ljava_lang_String_Handler ()
        {
            if (cb_getAccount_Ljava_lang_String_ == null)
                cb_getAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccount_Ljava_lang_String_);
            return cb_getAccount_Ljava_lang_String_;
        }

        /// <summary>
        /// Same pattern as the Confirm callback with a single string argument: read without
        /// transfer, forward, return a new local reference.
        /// </summary>
        static IntPtr n_GetAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.GetAccount (p0));
        }

        /// <summary>
        /// One string argument is marshalled as a temporary Java string. The result of getAccount
        /// is wrapped as the linked-account interface, and the temporary string is released
        /// afterward.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGLinkedAccount GetAccount (string p0)
        {
            if (id_getAccount_Ljava_lang_String_ == IntPtr.Zero)
                id_getAccount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAccount", "(Ljava/lang/String;)Lcom/belrovo/android/api/GLinkedAccount;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            global::com.belrovo.android.api.IGLinkedAccount __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccount> (JNIEnv.CallObjectMethod (Handle, id_getAccount_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate GetGetAccountProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getAccountProperty_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getAccountProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccountProperty_Ljava_lang_String_Ljava_lang_String_);
            return cb_getAccountProperty_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments are read without transfer, so the Java caller keeps and later
        /// frees its own references.
        /// </summary>
        static IntPtr n_GetAccountProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.GetAccountProperty (p0, p1));
        }

        /// <summary>
        /// Two string arguments mean two temporary local references, both created before the call
        /// and both deleted after it.
        /// </summary>
        public unsafe global::com.belrovo.android.core.GPrimitive GetAccountProperty (string p0, string p1)
        {
            if (id_getAccountProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getAccountProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAccountProperty", "(Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Both references stay live for the whole call, since JNI reads the argument array
            // only during CallObjectMethod.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            // Wraps the primitive that getAccountProperty returns and adopts its local reference.
            global::com.belrovo.android.core.GPrimitive __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_getAccountProperty_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Each temporary string is deleted exactly once. Local references can be freed in any
            // order, so the order here only mirrors how they were created.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// The delegate carries a bool parameter to match the single Java boolean argument in
        /// "(Z)I".
        /// </summary>
        static Delegate GetGetCount_ZHandler ()
        {
            if (cb_getCount_Z == null)
                cb_getCount_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetCount_Z);
            return cb_getCount_Z;
        }

        /// <summary>
        /// Passes the flag through unchanged and returns the peer's count as a plain int.
        /// </summary>
        static int n_GetCount_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetCount (p0);
        }

        /// <summary>
        /// A primitive argument needs no reference handling: the bool goes straight into the JValue
        /// and nothing has to be deleted afterward.
        /// </summary>
        public unsafe int GetCount (bool p0)
        {
            if (id_getCount_Z == IntPtr.Zero)
                id_getCount_Z = JNIEnv.GetMethodID (class_ref, "getCount", "(Z)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id_getCount_Z, __args);
        }

        /// <summary>
        /// Handler for the two-argument link overload. The three-argument overload has its own
        /// delegate and ID because JNI tells overloads apart by signature.
        /// </summary>
        static Delegate GetLink_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
            return cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Converts the string and the primitive without transfer, forwards to the two-argument
        /// Link, and returns the linked account as a new local reference.
        /// </summary>
        static IntPtr n_Link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Link (p0, p1));
        }

        /// <summary>
        /// Calls the two-argument Java link, passing a new string reference and the primitive's
        /// handle or zero, then wraps the returned linked account.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGLinkedAccount Link (string p0, global::com.belrovo.android.core.GPrimitive p1)
        {
            if (id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "link", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GLinkedAccount;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
            global::com.belrovo.android.api.IGLinkedAccount __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccount> (JNIEnv.CallObjectMethod (Handle, id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args), JniHandleOwnership.TransferLocalRef);
            // Only the string reference is deleted, because only it was created here; the
            // primitive's handle still belongs to its wrapper.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate GetLink_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ZHandler ()
        {
            if (cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z == null)
                cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z);
            return cb_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
        }

        /// <summary>
        /// The trailing boolean arrives as a plain value and is passed straight to the
        /// three-argument Link.
        /// </summary>
        static IntPtr n_Link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Link (p0, p1, p2));
        }

        /// <summary>
        /// Example: Link("x", prim, true) fills three slots. Slot 0 holds the new reference for
        /// "x", slot 1 holds prim's handle and slot 2 holds true. Afterward only slot 0's reference
        /// is deleted.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGLinkedAccount Link (string p0, global::com.belrovo.android.core.GPrimitive p1, bool p2)
        {
            if (id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z == IntPtr.Zero)
                id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z = JNIEnv.GetMethodID (class_ref, "link", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Z)Lcom/belrovo/android/api/GLinkedAccount;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
            __args [2] = new JValue (p2);
            // The returned linked account's local reference moves to the wrapper, as in the
            // two-argument overload.
            global::com.belrovo.android.api.IGLinkedAccount __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccount> (JNIEnv.CallObjectMethod (Handle, id_link_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate GetRefreshHandler ()
        {
            if (cb_refresh == null)
                cb_refresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Refresh);
            return cb_refresh;
        }

        /// <summary>
        /// Forwards to the no-argument Refresh and returns its boolean result unchanged.
        /// </summary>
        static bool n_Refresh (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Refresh ();
        }

        /// <summary>
        /// The no-argument refresh returns a Java boolean, while the two-argument overload returns
        /// a linked account; each keeps its own cached ID.
        /// </summary>
        public bool Refresh ()
        {
            if (id_refresh == IntPtr.Zero)
                id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_refresh);
        }

        static Delegate GetRefresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
            return cb_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Same conversions as the two-argument Link callback, forwarded to the two-argument
        /// Refresh.
        /// </summary>
        static IntPtr n_Refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Refresh (p0, p1));
        }

        /// <summary>
        /// Same marshalling as the two-argument Link against the refresh descriptor: a temporary
        /// string, the primitive's handle or zero, then the string is released.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGLinkedAccount Refresh (string p0, global::com.belrovo.android.core.GPrimitive p1)
        {
            if (id_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "refresh", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GLinkedAccount;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
            global::com.belrovo.android.api.IGLinkedAccount __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccount> (JNIEnv.CallObjectMethod (Handle, id_refresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// The delegate is an Action because the Java method returns void, so the callback gives
        /// nothing back to Java.
        /// </summary>
        static Delegate GetSetAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
            return cb_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Three arguments are converted without transfer. No result crosses back, so no local
        /// reference is created for Java.
        /// </summary>
        static void n_SetAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p2 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SetAccountProperty (p0, p1, p2);
        }

        /// <summary>
        /// Creates two temporary Java strings and passes the primitive's handle or zero. After the
        /// void call both strings are released.
        /// </summary>
        public unsafe void SetAccountProperty (string p0, string p1, global::com.belrovo.android.core.GPrimitive p2)
        {
            if (id_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "setAccountProperty", "(Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p2).Handle);
            // CallVoidMethod matches the V return type, and no result has to be wrapped or freed.
            JNIEnv.CallVoidMethod (Handle, id_setAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate GetUnlink_Ljava_lang_String_Handler ()
        {
            if (cb_unlink_Ljava_lang_String_ == null)
                cb_unlink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unlink_Ljava_lang_String_);
            return cb_unlink_Ljava_lang_String_;
        }

        /// <summary>
        /// Same single-string pattern as the GetAccount callback, forwarding to Unlink.
        /// </summary>
        static IntPtr n_Unlink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Unlink (p0));
        }

        /// <summary>
        /// Marshals one string as a temporary Java string, calls unlink, wraps the returned linked
        /// account and releases the string.
        /// </summary>
        public unsafe global::com.belrovo.android.api.IGLinkedAccount Unlink (string p0)
        {
            if (id_unlink_Ljava_lang_String_ == IntPtr.Zero)
                id_unlink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlink", "(Ljava/lang/String;)Lcom/belrovo/android/api/GLinkedAccount;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            global::com.belrovo.android.api.IGLinkedAccount __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccount> (JNIEnv.CallObjectMethod (Handle, id_unlink_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate GetGetContextKeysHandler ()
        {
            if (cb_getContextKeys == null)
                cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
            return cb_getContextKeys;
        }

        /// <summary>
        /// Returns the peer's ContextKeys enumeration as a new local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.ContextKeys);
        }

        /// <summary>
        /// Wraps the Java enumeration that getContextKeys returns as Java.Util.IEnumeration; the
        /// wrapper adopts the returned local reference.
        /// </summary>
        public global::Java.Util.IEnumeration ContextKeys {
            get {
                if (id_getContextKeys == IntPtr.Zero)
                    id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
                return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetListenersHandler ()
        {
            if (cb_getListeners == null)
                cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
            return cb_getListeners;
        }

        /// <summary>
        /// Returns the peer's Listeners array as a new local reference, the same way the Accounts
        /// callback does.
        /// </summary>
        static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Listeners);
        }

        /// <summary>
        /// Built the same way as Accounts: the getListeners ID is cached once, and the GArray
        /// wrapper owns the returned reference.
        /// </summary>
        public global::com.belrovo.android.core.GArray Listeners {
            get {
                if (id_getListeners == IntPtr.Zero)
                    id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
        {
            if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
                cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
            return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
        }

        /// <summary>
        /// The listener reference is wrapped without transfer before it is forwarded to
        /// AddListener.
        /// </summary>
        static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.AddListener (p0);
        }

        /// <summary>
        /// Passes the listener's handle, or zero for null, and returns addListener's boolean
        /// result. A non-null listener must derive from Java.Lang.Object for the cast to succeed.
        /// </summary>
        public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
        {
            if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
                id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
        }

        /// <summary>
        /// The delegate takes a long for the Java J argument and a pointer for the Object argument.
        /// </summary>
        static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
        {
            if (cb_associateContext_JLjava_lang_Object_ == null)
                cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
            return cb_associateContext_JLjava_lang_Object_;
        }

        /// <summary>
        /// The 64-bit key is passed through as is; the object is wrapped as a plain
        /// Java.Lang.Object without transfer.
        /// </summary>
        static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateContext (p0, p1);
        }

        /// <summary>
        /// Passes a 64-bit key and an object handle to associateContext. The key sits in one JValue
        /// slot as a long, matching the J in the descriptor.
        /// </summary>
        public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
        {
            if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
                id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // Casting to object makes the null test a plain reference comparison, so no equality
            // operator on Java.Lang.Object takes part. Null becomes a zero handle.
            __args [1] = new JValue ((object) p1 == null ? IntPtr.Zero : p1.Handle);
            JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
        }

        static Delegate GetClearContext_JHandler ()
        {
            if (cb_clearContext_J == null)
                cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
            return cb_clearContext_J;
        }

        /// <summary>
        /// Only a long crosses the boundary, so the callback has no references to convert.
        /// </summary>
        static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearContext (p0);
        }

        /// <summary>
        /// The single long goes into the JValue directly. Nothing is created, so nothing needs
        /// releasing after the void call.
        /// </summary>
        public unsafe void ClearContext (long p0)
        {
            if (id_clearContext_J == IntPtr.Zero)
                id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
        }

        static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
        {
            if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
                cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
            return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
        }

        /// <summary>
        /// The sink argument is wrapped without transfer and forwarded to DeriveContext.
        /// </summary>
        static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeriveContext (p0);
        }

        /// <summary>
        /// Passes the other event sink's handle, or zero for null, to deriveContext; a non-null
        /// sink must derive from Java.Lang.Object.
        /// </summary>
        public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
        {
            if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
                id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
        }

        static Delegate GetGetContext_JHandler ()
        {
            if (cb_getContext_J == null)
                cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
            return cb_getContext_J;
        }

        /// <summary>
        /// Forwards the key and returns the peer's object for it as a new local reference.
        /// </summary>
        static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.GetContext (p0));
        }

        /// <summary>
        /// Wraps whatever getContext returns for key p0 as a plain Java.Lang.Object, adopting the
        /// returned local reference.
        /// </summary>
        public unsafe global::Java.Lang.Object GetContext (long p0)
        {
            if (id_getContext_J == IntPtr.Zero)
                id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetHasContext_JHandler ()
        {
            if (cb_hasContext_J == null)
                cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
            return cb_hasContext_J;
        }

        /// <summary>
        /// Forwards the key and returns HasContext's boolean directly.
        /// </summary>
        static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasContext (p0);
        }

        /// <summary>
        /// One long argument and a Java boolean result, so this call needs no reference management
        /// at all.
        /// </summary>
        public unsafe bool HasContext (long p0)
        {
            if (id_hasContext_J == IntPtr.Zero)
                id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
        }

        static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
        {
            if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
                cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
            return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
        }

        /// <summary>
        /// The listener is wrapped without transfer and forwarded to RemoveListener.
        /// </summary>
        static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveListener (p0);
        }

        /// <summary>
        /// Mirrors AddListener against removeListener: passes the listener's handle or zero, and
        /// returns Java's boolean result.
        /// </summary>
        public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
        {
            if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
                id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
        }

        /// <summary>
        /// The delegate's shape (pointer, int, int, pointer) follows the descriptor's order: an
        /// object, two Java ints, and an Object.
        /// </summary>
        static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
        {
            if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
                cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
            return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        }

        /// <summary>
        /// Wraps both object arguments without transfer and passes the two ints through unchanged.
        /// </summary>
        static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            global::com.belrovo.android.api.IGLinkedAccountsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLinkedAccountsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.EventsOccurred (p0, p1, p2, p3);
        }

        /// <summary>
        /// Fills four slots in descriptor order. Putting them in another order would hand Java an
        /// int where it expects a reference.
        /// </summary>
        public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
        {
            if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
                id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // As in AssociateContext, the cast to object keeps the null test a reference
            // comparison; null goes to Java as a zero handle.
            __args [3] = new JValue ((object) p3 == null ? IntPtr.Zero : p3.Handle);
            JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
        }

        /// <summary>
        /// Names the Java interface class and binds it to this wrapper type. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it, and as a static readonly field it is
        /// set once for the type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GLinkedAccountsManager", typeof (IGLinkedAccountsManagerInvoker));
    }

}
