/*
 * Wraps a Java object that implements the GRemoteGeoTrigger interface so managed code can use it
 * through IGRemoteGeoTrigger. It also supplies static entry points through which Java can call a
 * managed implementation of the same interface. Construction checks the handle's type, then keeps
 * a global reference to the object's runtime class; each member looks up its Java method ID
 * through that class on first use and caches it on the instance. Each property or method then
 * calls through JNI on Handle, converting strings and peer objects on the way back. Disposal
 * releases the class reference before the base object lets go of the Java instance.
 */
using System;
using Android.Runtime;
using com.belrovo.android.core;

namespace com.belrovo.android.api
{
    [Register("com/belrovo/android/api/GRemoteGeoTrigger", DoNotGenerateAcw = true)]
    internal class IGRemoteGeoTriggerInvoker : Java.Lang.Object, IGRemoteGeoTrigger
    {
        /// <summary>
        /// Binds the managed type to the Java interface name. java_class_ref reads the interface
        /// class from here, and Validate tests instances against it; class_ref, by contrast, is the
        /// concrete runtime class.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GRemoteGeoTrigger", typeof (IGRemoteGeoTriggerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, created in the constructor
        /// and deleted in Dispose. Every method ID lookup below goes through it, so it must be
        /// non-zero before any member is used.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for the handle, creating one if needed; transfer says whether
        /// the caller's reference is handed over to that peer.
        /// </summary>
        public static IGRemoteGeoTrigger GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor's argument. A handle whose object does not implement the
        /// Java interface raises InvalidCastException, naming its actual class, before any peer is
        /// built around it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GRemoteGeoTrigger"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and zeroes the field, so a repeated Dispose skips the
        /// delete instead of freeing the same reference twice; the base call then deals with the
        /// instance handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Order matters here: Validate runs first, then the base constructor stores Handle, and
        /// only after that can GetObjectClass query it in the body.
        /// </summary>
        public IGRemoteGeoTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Local references die when the current JNI frame returns, but method IDs are looked
            // up later from any call, so the class is promoted to a global reference. The local is
            // deleted right away so it does not linger in this frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        /// <summary>
        /// Cached wrapper delegate for n_GetInviteCode. Holding it in a static field keeps it from
        /// being garbage-collected while Java may still call through it.
        /// </summary>
        static Delegate cb_getInviteCode;
#pragma warning disable 0169
        /// <summary>
        /// Creates the wrapper on first request and returns the same instance afterward. The check
        /// is not locked, so concurrent first calls may each build one, and whichever assignment
        /// lands last is kept.
        /// </summary>
        static Delegate GetGetInviteCodeHandler ()
        {
            if (cb_getInviteCode == null)
                cb_getInviteCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteCode);
            return cb_getInviteCode;
        }

        /// <summary>
        /// Java-to-managed direction: finds the managed object behind native__this without taking
        /// ownership of that reference, reads its InviteCode, and returns it as a new Java string
        /// that Java receives as the method's result.
        /// </summary>
        static IntPtr n_GetInviteCode (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InviteCode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means not looked up yet; the ID is resolved lazily per instance against class_ref.
        /// </summary>
        IntPtr id_getInviteCode;
        public string InviteCode {
            get {
                if (id_getInviteCode == IntPtr.Zero)
                    id_getInviteCode = JNIEnv.GetMethodID (class_ref, "getInviteCode", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString free the local reference returned by the call
                // after copying the text into a managed string.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInviteCode), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRegion;
#pragma warning disable 0169
        static Delegate GetGetRegionHandler ()
        {
            if (cb_getRegion == null)
                cb_getRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegion);
            return cb_getRegion;
        }

        static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
        {
            // Object results go back to Java through ToLocalJniHandle, which hands out a local
            // reference to the region's Java object rather than a string copy.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Region);
        }
#pragma warning restore 0169

        IntPtr id_getRegion;
        public IGRegion Region {
            get {
                if (id_getRegion == IntPtr.Zero)
                    id_getRegion = JNIEnv.GetMethodID (class_ref, "getRegion", "()Lcom/belrovo/android/core/GRegion;");
                // The returned local reference is given to the peer lookup with TransferLocalRef,
                // so the wrapper owns and releases it. The result is typed as IGRegion even though
                // the Java signature names the GRegion class.
                return Java.Lang.Object.GetObject<com.belrovo.android.core.IGRegion> (JNIEnv.CallObjectMethod  (Handle, id_getRegion), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTransition;
#pragma warning disable 0169
        static Delegate GetGetTransitionHandler ()
        {
            if (cb_getTransition == null)
                cb_getTransition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransition);
            return cb_getTransition;
        }

        static int n_GetTransition (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Transition;
        }
#pragma warning restore 0169

        IntPtr id_getTransition;
        public int Transition {
            get {
                if (id_getTransition == IntPtr.Zero)
                    id_getTransition = JNIEnv.GetMethodID (class_ref, "getTransition", "()I");
                // CallIntMethod returns the Java int directly; no reference is created, so there
                // is nothing to release.
                return JNIEnv.CallIntMethod  (Handle, id_getTransition);
            }
        }

        static Delegate cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
            return cb_getId;
        }

        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
        }
#pragma warning restore 0169

        IntPtr id_getId;
        public string Id {
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
        }
#pragma warning restore 0169

        IntPtr id_getName;
        public string Name {
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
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

        static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ticket);
        }
#pragma warning restore 0169

        IntPtr id_getTicket;
        public global::com.belrovo.android.api.GTicket Ticket {
            get {
                if (id_getTicket == IntPtr.Zero)
                    id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
                // Unlike Region and TimeConstraint, Ticket is resolved as the concrete GTicket
                // class rather than as an interface.
                return Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod  (Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTimeConstraint;
#pragma warning disable 0169
        static Delegate GetGetTimeConstraintHandler ()
        {
            if (cb_getTimeConstraint == null)
                cb_getTimeConstraint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeConstraint);
            return cb_getTimeConstraint;
        }

        static IntPtr n_GetTimeConstraint (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeConstraint);
        }
#pragma warning restore 0169

        IntPtr id_getTimeConstraint;
        public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
            get {
                if (id_getTimeConstraint == IntPtr.Zero)
                    id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
                return Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (JNIEnv.CallObjectMethod  (Handle, id_getTimeConstraint), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
            return cb_getType;
        }

        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
        }
#pragma warning restore 0169

        IntPtr id_getType;
        public int Type {
            get {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
                return JNIEnv.CallIntMethod  (Handle, id_getType);
            }
        }

        static Delegate cb_autoSend;
#pragma warning disable 0169
        static Delegate GetAutoSendHandler ()
        {
            if (cb_autoSend == null)
                cb_autoSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AutoSend);
            return cb_autoSend;
        }

        /// <summary>
        /// A Java boolean return marshals straight from the managed bool, with no reference
        /// involved.
        /// </summary>
        static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AutoSend ();
        }
#pragma warning restore 0169

        IntPtr id_autoSend;
        public bool AutoSend ()
        {
            if (id_autoSend == IntPtr.Zero)
                id_autoSend = JNIEnv.GetMethodID (class_ref, "autoSend", "()Z");
            return JNIEnv.CallBooleanMethod  (Handle, id_autoSend);
        }

        static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
        static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
        {
            if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
                cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
            return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Both the receiver and the argument are looked up with DoNotTransfer because those
        /// references belong to the Java caller's frame and are freed when it returns.
        /// </summary>
        static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGRemoteGeoTrigger __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Decode (p0);
        }
#pragma warning restore 0169

        IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
        /// <summary>
        /// Passes one argument through a stack-allocated JValue array, which exists only for the
        /// duration of this call.
        /// </summary>
        public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
        {
            if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
            JValue* __args = stackalloc JValue [1];
            // A null argument is sent as a zero handle, which Java sees as null. Otherwise the
            // peer's existing handle is passed, without creating a new reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
        }

        static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
#pragma warning disable 0169
        static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
        {
            if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
                cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
            return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
        }

        static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::com.belrovo.android.api.IGRemoteGeoTrigger __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Encode (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
        public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
        {
            if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
                id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
        }

    }
}
