/*
 * Wraps a Java object that implements com/belrovo/android/api/GNetworkManager so managed code can
 * call it through JNI, and provides static callbacks through which Java can reach a managed
 * implementation of the same interface. Each outbound member looks up a JNI method ID on class_ref
 * the first time it runs. It then packs its arguments into a stackalloc JValue buffer and invokes
 * the Java method on base.Handle. Each inbound path starts in a Get...Handler method, which caches
 * a delegate around a static n_ method; that method resolves the managed peer for native__this and
 * forwards the call. The constructor must set class_ref before any member runs, and Dispose
 * releases it.
 */
using Android.Runtime;
using com.belrovo.android.api;
using com.belrovo.android.core;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace com.belrovo.android.api {
    /// <summary>
    /// Maps this type to the Java interface name, and DoNotGenerateAcw stops an Android callable
    /// wrapper Java class from being produced for it, because it only wraps existing Java objects.
    /// </summary>
    [global::Android.Runtime.Register ("com/belrovo/android/api/GNetworkManager", DoNotGenerateAcw=true)]
    internal class IGNetworkManagerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGNetworkManager, global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

        /// <summary>
        /// Peer member table shared by every instance and keyed to the Java interface name. Both
        /// java_class_ref and the JniPeerMembers override read from it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GNetworkManager", typeof (IGNetworkManagerInvoker));

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, not the interface.
        /// It is created in the constructor and deleted in Dispose, and every GetMethodID call
        /// below resolves against it.
        /// </summary>
        IntPtr class_ref;

                /// <summary>
                /// The cb_ delegates are static, so all instances share them, and each is built on
                /// first request by its handler method. The id_ method IDs are per instance because
                /// they belong to that instance's class_ref, and IntPtr.Zero means the ID has not
                /// been looked up yet.
                /// </summary>
                static Delegate cb_isInitialDataReceived;
        IntPtr id_isInitialDataReceived;
        static Delegate cb_isNetworkError;
        IntPtr id_isNetworkError;
        static Delegate cb_getPushAvailability;
        IntPtr id_getPushAvailability;
        static Delegate cb_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_;
        IntPtr id_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_;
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
        /// This is the interface class. Only Validate uses it, for the instance-of check; member
        /// calls use the per-object class_ref instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Points the runtime at the wrapped object's concrete class rather than the interface
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass {
                        get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for handle. The transfer value decides whether this call
        /// takes over the JNI reference or leaves it with the caller.
        /// </summary>
        public static IGNetworkManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGNetworkManager> (handle, transfer);
        }

        /// <summary>
        /// Validate runs as the argument to the base constructor, so a handle that is not a
        /// GNetworkManager is rejected with InvalidCastException before any wrapper state exists.
        /// Without this check, later method ID lookups would run against a class that lacks these
        /// methods.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GNetworkManager"));
            return handle;
        }

                /// <summary>
                /// The class reference is released before base.Dispose, while this object still
                /// holds its own state.
                /// </summary>
                protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field makes a second Dispose skip the DeleteGlobalRef instead of
            // deleting the same reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validation happens first, then the base class takes the handle according to transfer,
        /// and only after that can the object's class be queried through base.Handle.
        /// </summary>
        public IGNetworkManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
            // A local reference from GetObjectClass is valid only within the current native frame,
            // so it is promoted to a global reference for the life of this wrapper.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is deleted as soon as it has been copied, so it does not take up
            // a slot in the JNI local reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }

                /// <summary>
                /// Every Get...Handler method follows the same pattern. It wraps its n_ method with
                /// JNINativeWrapper.CreateDelegate once and then returns the cached delegate. The
                /// delegate type lists the JNI env pointer, the Java this, and then the Java
                /// arguments and return value.
                /// </summary>
                static Delegate GetIsInitialDataReceivedHandler ()
        {
            if (cb_isInitialDataReceived == null)
                cb_isInitialDataReceived = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialDataReceived);
            return cb_isInitialDataReceived;
        }

        /// <summary>
        /// Entry point for Java calling into a managed implementation. The Java side owns
        /// native__this, so DoNotTransfer wraps it without taking over the reference, and the call
        /// forwards to the managed property.
        /// </summary>
        static bool n_IsInitialDataReceived (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInitialDataReceived;
        }

        public bool IsInitialDataReceived {
            get {
                // The signature "()Z" means no arguments and a Java boolean result, which
                // CallBooleanMethod returns as a C# bool.
                if (id_isInitialDataReceived == IntPtr.Zero)
                    id_isInitialDataReceived = JNIEnv.GetMethodID (class_ref, "isInitialDataReceived", "()Z");
                return JNIEnv.CallBooleanMethod (base.Handle, id_isInitialDataReceived);
            }
        }

        static Delegate GetIsNetworkErrorHandler ()
        {
            if (cb_isNetworkError == null)
                cb_isNetworkError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkError);
            return cb_isNetworkError;
        }

        /// <summary>
        /// Same inbound pattern as n_IsInitialDataReceived, forwarding to the managed
        /// IsNetworkError property.
        /// </summary>
        static bool n_IsNetworkError (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsNetworkError;
        }

        public bool IsNetworkError {
            get {
                if (id_isNetworkError == IntPtr.Zero)
                    id_isNetworkError = JNIEnv.GetMethodID (class_ref, "isNetworkError", "()Z");
                return JNIEnv.CallBooleanMethod (base.Handle, id_isNetworkError);
            }
        }

        static Delegate GetGetPushAvailabilityHandler ()
        {
            if (cb_getPushAvailability == null)
                cb_getPushAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPushAvailability);
            return cb_getPushAvailability;
        }

        /// <summary>
        /// Forwards the managed int unchanged. This code applies no range or meaning to the value.
        /// </summary>
        static int n_GetPushAvailability (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PushAvailability;
        }

        public int PushAvailability {
            get {
                if (id_getPushAvailability == IntPtr.Zero)
                    id_getPushAvailability = JNIEnv.GetMethodID (class_ref, "getPushAvailability", "()I");
                // "()I" means no arguments and a Java int result, so the value comes back as a
                // 32-bit C# int with no conversion.
                return JNIEnv.CallIntMethod (base.Handle, id_getPushAvailability);
            }
        }

        static Delegate GetIssueHttpRequest_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IssueHttpRequest_Lcom_belrovo_android_core_GPrimitive_);
            return cb_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_;
        }

        static bool n_IssueHttpRequest_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference also stays owned by Java, so it is wrapped with DoNotTransfer
            // just as the receiver is.
            global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IssueHttpRequest (p0);
        }

        public unsafe bool IssueHttpRequest (global::com.belrovo.android.core.GPrimitive p0)
        {
            if (id_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "issueHttpRequest", "(Lcom/belrovo/android/core/GPrimitive;)Z");
            // One JValue slot because the signature has one parameter; the buffer lives on the
            // stack only for this call.
            JValue* __args = stackalloc JValue [1];
            // A null managed argument becomes IntPtr.Zero, which Java receives as null. Otherwise
            // the handle of the wrapped Java object is passed.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (base.Handle, id_issueHttpRequest_Lcom_belrovo_android_core_GPrimitive_, __args);
        }

                static Delegate GetGetContextKeysHandler ()
        {
            if (cb_getContextKeys == null)
                cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
            return cb_getContextKeys;
        }

        static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
        {
            // The managed result is handed back as a JNI local reference, the form Java expects as
            // a native method's object return value.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContextKeys);
        }

        public global::Java.Util.IEnumeration ContextKeys {
            get {
                if (id_getContextKeys == IntPtr.Zero)
                    id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
                // CallObjectMethod returns a fresh local reference. TransferLocalRef makes the
                // returned wrapper own it, so no extra DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (base.Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetListenersHandler ()
        {
            if (cb_getListeners == null)
                cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
            return cb_getListeners;
        }

        /// <summary>
        /// Same pattern as n_GetContextKeys: the managed Listeners value goes back to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Listeners);
        }

        public global::com.belrovo.android.core.GArray Listeners {
            get {
                if (id_getListeners == IntPtr.Zero)
                    id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
                // Same ownership transfer as ContextKeys; the GArray wrapper takes the local
                // reference that the Java call returned.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (base.Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
        {
            if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
                cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
            return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
        }

        static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The bool result from the managed AddListener goes back to Java as the native
            // method's return value.
            return __this.AddListener (p0);
        }

        public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
        {
            if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
                id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            JValue* __args = stackalloc JValue [1];
            // A null listener is passed to Java as null, and whatever Java does with it decides
            // the result.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (base.Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
        }

        static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
        {
            if (cb_associateContext_JLjava_lang_Object_ == null)
                cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
            return cb_associateContext_JLjava_lang_Object_;
        }

        /// <summary>
        /// The long argument arrives as a plain value, so only the Object argument needs wrapping.
        /// </summary>
        static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateContext (p0, p1);
        }

        public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
        {
            if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
                id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
            // Two slots, filled in the order of the signature "(JLjava/lang/Object;)V". For
            // example, AssociateContext(5, obj) puts 5 in slot 0 as a Java long and obj.Handle in
            // slot 1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // Here too, a null object becomes a Java null rather than an error on the managed
            // side.
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (base.Handle, id_associateContext_JLjava_lang_Object_, __args);
        }

        static Delegate GetClearContext_JHandler ()
        {
            if (cb_clearContext_J == null)
                cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
            return cb_clearContext_J;
        }

        /// <summary>
        /// Only the long key is passed, so the only wrapping needed is for the receiver.
        /// </summary>
        static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearContext (p0);
        }

        public unsafe void ClearContext (long p0)
        {
            if (id_clearContext_J == IntPtr.Zero)
                id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // "(J)V" takes one Java long and returns nothing, so CallVoidMethod is used and
            // nothing is read back.
            JNIEnv.CallVoidMethod (base.Handle, id_clearContext_J, __args);
        }

        static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
        {
            if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
                cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
            return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
        }

        static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The sink argument is wrapped as IGEventSink without taking ownership, then passed to
            // the managed DeriveContext.
            global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeriveContext (p0);
        }

        public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
        {
            if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
                id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
            JValue* __args = stackalloc JValue [1];
            // A null sink is passed through to Java as null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (base.Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
        }

        static Delegate GetGetContext_JHandler ()
        {
            if (cb_getContext_J == null)
                cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
            return cb_getContext_J;
        }

        static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // The object returned by the managed GetContext goes back to Java as a local
            // reference.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContext (p0));
        }

        public unsafe global::Java.Lang.Object GetContext (long p0)
        {
            if (id_getContext_J == IntPtr.Zero)
                id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // "(J)Ljava/lang/Object;" returns an object. TransferLocalRef hands its local
            // reference to the wrapper that GetObject returns.
            return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (base.Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetHasContext_JHandler ()
        {
            if (cb_hasContext_J == null)
                cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
            return cb_hasContext_J;
        }

        static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // The key passes through as a long and the managed bool result is returned directly.
            return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasContext (p0);
        }

        public unsafe bool HasContext (long p0)
        {
            if (id_hasContext_J == IntPtr.Zero)
                id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // For example, HasContext(7) puts 7 in the single long slot and returns whatever
            // boolean the Java method gives.
            return JNIEnv.CallBooleanMethod (base.Handle, id_hasContext_J, __args);
        }

        static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
        {
            if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
                cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
            return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
        }

        static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed RemoveListener and returns its bool to Java.
            return __this.RemoveListener (p0);
        }

        public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
        {
            if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
                id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            JValue* __args = stackalloc JValue [1];
            // A null listener is passed to Java as null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (base.Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
        }

        static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
        {
            if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
                cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
            return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        }

        /// <summary>
        /// The two int arguments are passed through as values; the GBelrovo and Object arguments
        /// are wrapped without taking ownership.
        /// </summary>
        static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            global::com.belrovo.android.api.IGNetworkManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.EventsOccurred (p0, p1, p2, p3);
        }

        public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
        {
            if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
                id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
            // Four slots match the four parameters of
            // "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V". Their order must follow
            // that signature: GBelrovo, int, int, Object.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The two int arguments go in slots 1 and 2 unchanged. Swapping them would silently
            // exchange the values Java receives, because both slots have the same type.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A null final argument becomes IntPtr.Zero, so Java sees null there.
            __args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            JNIEnv.CallVoidMethod (base.Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
        }

    }
}
