/*
 * Gives managed code access to a Java object implementing GRemoteTrigger through IGRemoteTrigger.
 * It also exposes static callbacks that let Java reach a managed implementation of that interface.
 * Its members match the geo trigger invoker in this document, except that there is no Region or
 * Transition. The constructor verifies the instance and stores a global reference to its class.
 * Every accessor then resolves its Java method ID from that class once, caches it on the instance
 * and invokes it on Handle, copying strings into managed strings and wrapping objects as peers
 * that take over the returned local reference.
 */
using System;
using Android.Runtime;
using com.belrovo.android.core;

namespace com.belrovo.android.api
{
    [Register("com/belrovo/android/api/GRemoteTrigger", DoNotGenerateAcw = true)]
    internal class IGRemoteTriggerInvoker : Java.Lang.Object, IGRemoteTrigger
    {
        /// <summary>
        /// Names the Java interface the instance must implement; Validate checks against this
        /// class, not the object's own class.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GRemoteTrigger", typeof (IGRemoteTriggerInvoker));

        /// <summary>
        /// Lives from construction until Dispose; every method ID cached below is resolved through
        /// it.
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
        /// Gives callers the managed view of a raw handle, reusing an existing peer where there is
        /// one.
        /// </summary>
        public static IGRemoteTrigger GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IGRemoteTrigger> (handle, transfer);
        }

        /// <summary>
        /// Example: for a handle to an object whose class does not implement GRemoteTrigger,
        /// IsInstanceOf is false, so the constructor throws before base construction instead of
        /// producing a peer.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GRemoteTrigger"));
            return handle;
        }

        /// <summary>
        /// Clears class_ref after deleting it, so a second call finds zero and does not release it
        /// again, then leaves the instance handle to the base class.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handle is only readable after the base constructor has stored the validated handle,
        /// which is why the class lookup sits in the body.
        /// </summary>
        public IGRemoteTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // A local class reference would be invalid once this native frame ends, but accessors
            // are called later. A global reference is kept instead, and the temporary local is
            // deleted at once.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        /// <summary>
        /// Static, so every instance shares one wrapper delegate and it is not collected while
        /// native code may call it.
        /// </summary>
        static Delegate cb_getInviteCode;
#pragma warning disable 0169
        /// <summary>
        /// Null on the first call and reused afterward; an unsynchronized race can only create a
        /// duplicate that is then overwritten.
        /// </summary>
        static Delegate GetGetInviteCodeHandler ()
        {
            if (cb_getInviteCode == null)
                cb_getInviteCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteCode);
            return cb_getInviteCode;
        }

        /// <summary>
        /// Reached from Java: resolves the managed object for native__this without owning that
        /// reference, then returns InviteCode as a new Java string that Java uses as the result.
        /// </summary>
        static IntPtr n_GetInviteCode (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InviteCode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first InviteCode read; after that the same ID is reused for this
        /// instance.
        /// </summary>
        IntPtr id_getInviteCode;
        public string InviteCode {
            get {
                if (id_getInviteCode == IntPtr.Zero)
                    id_getInviteCode = JNIEnv.GetMethodID (class_ref, "getInviteCode", "()Ljava/lang/String;");
                // The call's String result is a local reference; TransferLocalRef makes GetString
                // release it after copying.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInviteCode), JniHandleOwnership.TransferLocalRef);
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
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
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
            return JNIEnv.NewString (Java.Lang.Object.GetObject<IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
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
            // Ticket goes back as a local JNI reference to its Java object, which Java takes as
            // the method result.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ticket);
        }
#pragma warning restore 0169

        IntPtr id_getTicket;
        public global::com.belrovo.android.api.GTicket Ticket {
            get {
                if (id_getTicket == IntPtr.Zero)
                    id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
                // The Java signature returns GTicket, and the result is wrapped as that class,
                // with ownership of the local reference transferred to the peer lookup.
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
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeConstraint);
        }
#pragma warning restore 0169

        IntPtr id_getTimeConstraint;
        public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
            get {
                if (id_getTimeConstraint == IntPtr.Zero)
                    id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
                // TimeConstraint is returned as the IGTimeConstraint interface, while the
                // descriptor names the Java class GTimeConstraint; descriptors use Java names, not
                // managed ones.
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
            return Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
        }
#pragma warning restore 0169

        IntPtr id_getType;
        public int Type {
            get {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
                // The result is a primitive int, so no reference is produced and nothing needs
                // releasing.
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

        static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AutoSend ();
        }
#pragma warning restore 0169

        IntPtr id_autoSend;
        public bool AutoSend ()
        {
            if (id_autoSend == IntPtr.Zero)
                id_autoSend = JNIEnv.GetMethodID (class_ref, "autoSend", "()Z");
            // "()Z" marks a boolean result, which is fetched with CallBooleanMethod to match.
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
        /// Neither reference passed in from Java is owned here; both stay with the caller's frame,
        /// hence DoNotTransfer for the receiver and for the argument.
        /// </summary>
        static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.api.IGRemoteTrigger __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Decode (p0);
        }
#pragma warning restore 0169

        IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
        public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
        {
            if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
                id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
            // One-element argument block on the stack; it is freed when the method returns, after
            // CallVoidMethod has used it.
            JValue* __args = stackalloc JValue [1];
            // A null p0 becomes a zero handle, which Java sees as null. A non-null peer
            // contributes its existing handle, so no new reference is created or freed.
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

        /// <summary>
        /// Follows the same pattern as the Decode callback, with an extra int that crosses
        /// unchanged.
        /// </summary>
        static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::com.belrovo.android.api.IGRemoteTrigger __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGRemoteTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Encode (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
        public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
        {
            // The descriptor "(Lcom/belrovo/android/core/GPrimitive;I)V" fixes the argument order:
            // the object first, then the int (I), with V for no result.
            if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
                id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
            JValue* __args = stackalloc JValue [2];
            // Slot order in __args must follow that descriptor: slot 0 holds the object handle and
            // slot 1 the int.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
        }

    }
}
