/*
 * Wraps a Java object that implements the GOperation interface so managed code can call it, and
 * lets Java call managed implementations of the same interface. The constructor checks the handle
 * against the interface, then keeps a global reference to the object's own runtime class. Each
 * outgoing call resolves a JNI method ID against that class on first use, caches it in an instance
 * field, and invokes it on the wrapped handle. Each incoming path pairs a lazily built static
 * delegate with an n_ method that finds the managed peer for the Java this pointer, forwards to
 * the interface member and turns strings and objects back into JNI handles. Dispose releases the
 * global class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']"
    [global::Android.Runtime.RegisterAttribute("com/belrovo/enroute/android/api/GOperation", DoNotGenerateAcw=true)]
    internal class GOperationInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.GOperation {

        /// <summary>
        /// Binds the Java interface name to this invoker type. java_class_ref reads the interface
        /// class from here, so Validate tests a handle against the interface rather than against
        /// any one implementing class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GOperation", typeof (GOperationInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the class captured in the constructor, not the interface class held in _members,
        /// and reads zero once Dispose has cleared class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set in the constructor and
        /// released in Dispose. Every id_ field below is resolved against it, so it must be
        /// non-zero when any member is first called.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the result typed as GOperation. An existing
        /// managed peer for the handle is reused, otherwise one is created, and transfer says
        /// whether the JNI reference is taken over.
        /// </summary>
        public static new global::com.belrovo.enroute.android.api.GOperation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object does not implement the
        /// interface throws InvalidCastException before any wrapper state exists. The message names
        /// the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GOperation"));
            return handle;
        }

        /// <summary>
        /// The class reference is deleted before the base releases the instance handle. Zeroing the
        /// field makes a second Dispose skip the delete instead of freeing the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference that is only valid in the current JNI frame. It
        /// is promoted to a global reference that lives as long as this wrapper, and the local one
        /// is deleted straight away so it does not hold a slot in the local reference table.
        /// </summary>
        public GOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Java-to-managed delegate, created on the first request and then shared by every instance
        /// because the field is static.
        /// </summary>
        static Delegate cb_isTicketVisible;
#pragma warning disable 0169
        /// <summary>
        /// Nothing in this class calls this; it only supplies the delegate for the Java-to-managed
        /// path. JNINativeWrapper.CreateDelegate wraps n_IsTicketVisible so a managed exception is
        /// handed back to Java rather than escaping across the JNI boundary.
        /// </summary>
        static Delegate GetIsTicketVisibleHandler ()
        {
            if (cb_isTicketVisible == null)
                cb_isTicketVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTicketVisible);
            return cb_isTicketVisible;
        }

        /// <summary>
        /// Called when Java invokes isTicketVisible on a managed implementation. DoNotTransfer is
        /// used because the JNI caller still owns native__this, and the boolean goes back
        /// unchanged.
        /// </summary>
        static bool n_IsTicketVisible (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTicketVisible;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache that is zero until first use. It is per instance because it is resolved
        /// against this instance's class_ref, so wrappers of different implementing classes each
        /// keep their own ID.
        /// </summary>
        IntPtr id_isTicketVisible;
        public unsafe bool IsTicketVisible {
            get {
                // Descriptor ()Z means no arguments and a boolean result. If the descriptor does
                // not match the Java method exactly, the lookup fails on the first call.
                if (id_isTicketVisible == IntPtr.Zero)
                    id_isTicketVisible = JNIEnv.GetMethodID (class_ref, "isTicketVisible", "()Z");
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTicketVisible);
            }
        }

        static Delegate cb_getTicket;
#pragma warning disable 0169
        static Delegate GetGetTicketHandler ()
        {
            if (cb_getTicket == null)
                cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
            return cb_getTicket;
        }

        /// <summary>
        /// ToLocalJniHandle produces a new local reference for the ticket, which the Java caller
        /// receives as its return value.
        /// </summary>
        static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Ticket);
        }
#pragma warning restore 0169

        IntPtr id_getTicket;
        public unsafe global::com.belrovo.android.api.GTicket Ticket {
            get {
                if (id_getTicket == IntPtr.Zero)
                    id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
                // CallObjectMethod returns a local reference. TransferLocalRef lets the resulting
                // wrapper take it over and release it, and a Java null comes back as null.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_applyTicketMetadata_Lcom_belrovo_android_core_GArray_;
#pragma warning disable 0169
        static Delegate GetApplyTicketMetadata_Lcom_belrovo_android_core_GArray_Handler ()
        {
            if (cb_applyTicketMetadata_Lcom_belrovo_android_core_GArray_ == null)
                cb_applyTicketMetadata_Lcom_belrovo_android_core_GArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyTicketMetadata_Lcom_belrovo_android_core_GArray_);
            return cb_applyTicketMetadata_Lcom_belrovo_android_core_GArray_;
        }

        /// <summary>
        /// Both the target and the argument are looked up with DoNotTransfer, since the JNI caller
        /// owns the incoming p0 reference too.
        /// </summary>
        static void n_ApplyTicketMetadata_Lcom_belrovo_android_core_GArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GArray p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ApplyTicketMetadata (p0);
        }
#pragma warning restore 0169

        IntPtr id_applyTicketMetadata_Lcom_belrovo_android_core_GArray_;
        public unsafe void ApplyTicketMetadata (global::com.belrovo.android.core.GArray p0)
        {
            if (id_applyTicketMetadata_Lcom_belrovo_android_core_GArray_ == IntPtr.Zero)
                id_applyTicketMetadata_Lcom_belrovo_android_core_GArray_ = JNIEnv.GetMethodID (class_ref, "applyTicketMetadata", "(Lcom/belrovo/android/core/GArray;)V");
            // The single argument sits in one stack-allocated JValue. A null p0 is sent as a zero
            // handle, which Java receives as null.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_applyTicketMetadata_Lcom_belrovo_android_core_GArray_, __args);
        }

        static Delegate cb_getId;
#pragma warning disable 0169
        static Delegate GetgetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getId);
            return cb_getId;
        }

        /// <summary>
        /// J is a Java long and maps one to one onto a C# long, so the value passes through with no
        /// conversion.
        /// </summary>
        static long n_getId (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.getId ();
        }
#pragma warning restore 0169

        IntPtr id_getId;
        public unsafe long getId ()
        {
            if (id_getId == IntPtr.Zero)
                id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
        }

        static Delegate cb_getInviteCode;
#pragma warning disable 0169
        static Delegate GetgetInviteCodeHandler ()
        {
            if (cb_getInviteCode == null)
                cb_getInviteCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getInviteCode);
            return cb_getInviteCode;
        }

        static IntPtr n_getInviteCode (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string, and its local reference is what
            // Java receives.
            return JNIEnv.NewString (__this.getInviteCode ());
        }
#pragma warning restore 0169

        IntPtr id_getInviteCode;
        public unsafe string getInviteCode ()
        {
            if (id_getInviteCode == IntPtr.Zero)
                id_getInviteCode = JNIEnv.GetMethodID (class_ref, "getInviteCode", "()Ljava/lang/String;");
            // GetString copies the returned Java string into a managed string and, with
            // TransferLocalRef, frees the local reference. A Java null yields null.
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInviteCode), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getInviteUrl;
#pragma warning disable 0169
        static Delegate GetgetInviteUrlHandler ()
        {
            if (cb_getInviteUrl == null)
                cb_getInviteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getInviteUrl);
            return cb_getInviteUrl;
        }

        static IntPtr n_getInviteUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.getInviteUrl ());
        }
#pragma warning restore 0169

        IntPtr id_getInviteUrl;
        /// <summary>
        /// Same string round trip as getInviteCode, differing only in the Java method name that is
        /// looked up.
        /// </summary>
        public unsafe string getInviteUrl ()
        {
            if (id_getInviteUrl == IntPtr.Zero)
                id_getInviteUrl = JNIEnv.GetMethodID (class_ref, "getInviteUrl", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInviteUrl), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getStartTime;
#pragma warning disable 0169
        static Delegate GetgetStartTimeHandler ()
        {
            if (cb_getStartTime == null)
                cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getStartTime);
            return cb_getStartTime;
        }

        static long n_getStartTime (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.getStartTime ();
        }
#pragma warning restore 0169

        IntPtr id_getStartTime;
        /// <summary>
        /// Returns the raw Java long; no unit or epoch conversion is applied at this layer.
        /// </summary>
        public unsafe long getStartTime ()
        {
            if (id_getStartTime == IntPtr.Zero)
                id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()J");
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getStartTime);
        }

        static Delegate cb_getState;
#pragma warning disable 0169
        static Delegate GetgetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_getState);
            return cb_getState;
        }

        static int n_getState (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.getState ();
        }
#pragma warning restore 0169

        IntPtr id_getState;
        public unsafe int getState ()
        {
            if (id_getState == IntPtr.Zero)
                id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
            return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getState);
        }

        static Delegate cb_getTaskId;
#pragma warning disable 0169
        static Delegate GetgetTaskIdHandler ()
        {
            if (cb_getTaskId == null)
                cb_getTaskId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getTaskId);
            return cb_getTaskId;
        }

        static long n_getTaskId (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.getTaskId ();
        }
#pragma warning restore 0169

        IntPtr id_getTaskId;
        public unsafe long getTaskId ()
        {
            if (id_getTaskId == IntPtr.Zero)
                id_getTaskId = JNIEnv.GetMethodID (class_ref, "getTaskId", "()J");
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTaskId);
        }

        static Delegate cb_getTicketId;
#pragma warning disable 0169
        static Delegate GetgetTicketIdHandler ()
        {
            if (cb_getTicketId == null)
                cb_getTicketId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getTicketId);
            return cb_getTicketId;
        }

        static IntPtr n_getTicketId (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.getTicketId ());
        }
#pragma warning restore 0169

        IntPtr id_getTicketId;
        /// <summary>
        /// Unlike getId and getTaskId, which return longs, the ticket id crosses JNI as a Java
        /// string.
        /// </summary>
        public unsafe string getTicketId ()
        {
            if (id_getTicketId == IntPtr.Zero)
                id_getTicketId = JNIEnv.GetMethodID (class_ref, "getTicketId", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicketId), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_setTicketEta_J;
#pragma warning disable 0169
        static Delegate GetsetTicketEta_JHandler ()
        {
            if (cb_setTicketEta_J == null)
                cb_setTicketEta_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_setTicketEta_J);
            return cb_setTicketEta_J;
        }

        static void n_setTicketEta_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.setTicketEta (p0);
        }
#pragma warning restore 0169

        IntPtr id_setTicketEta_J;
        /// <summary>
        /// Descriptor (J)V takes one long and returns nothing. The value is placed in a single
        /// stack JValue for CallVoidMethod.
        /// </summary>
        public unsafe void setTicketEta (long p0)
        {
            if (id_setTicketEta_J == IntPtr.Zero)
                id_setTicketEta_J = JNIEnv.GetMethodID (class_ref, "setTicketEta", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTicketEta_J, __args);
        }

        static Delegate cb_setTicketVisibile_Z;
#pragma warning disable 0169
        static Delegate GetSetTicketVisibile_ZHandler ()
        {
            if (cb_setTicketVisibile_Z == null)
                cb_setTicketVisibile_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTicketVisibile_Z);
            return cb_setTicketVisibile_Z;
        }

        /// <summary>
        /// The Java boolean is handed to SetTicketVisibile unchanged.
        /// </summary>
        static void n_SetTicketVisibile_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::com.belrovo.enroute.android.api.GOperation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTicketVisibile (p0);
        }
#pragma warning restore 0169

        IntPtr id_setTicketVisibile_Z;
        public unsafe void SetTicketVisibile (bool p0)
        {
            // The lookup string must match the Java method name exactly as it is spelled, or the
            // first call fails to resolve the method.
            if (id_setTicketVisibile_Z == IntPtr.Zero)
                id_setTicketVisibile_Z = JNIEnv.GetMethodID (class_ref, "setTicketVisibile", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTicketVisibile_Z, __args);
        }

    }
}
