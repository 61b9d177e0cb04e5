/*
 * Lets managed code call a Java object that implements the GAgent interface, and lets Java call a
 * managed GAgent implementation. Going from managed to Java, each property or method looks up a
 * JNI method ID on the wrapped object's class the first time it is used. It then calls that method
 * on Handle and turns the returned local reference into a managed string or peer, releasing the
 * reference. Going from Java to managed, each Get…Handler caches a delegate over an n_ method,
 * which finds the managed GAgent for the native this and turns its result into a JNI value. The
 * class_ref taken in the constructor is released in Dispose, so method-ID lookups only work
 * between the two.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api {
    [Android.Runtime.Register ("com/belrovo/enroute/android/api/GAgent", DoNotGenerateAcw=true)]
        internal class GAgentInvoker : Java.Lang.Object, GAgent, global::com.belrovo.android.core.GCommon {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface, so
        /// GetMethodID resolves against the concrete class. It is zero after Dispose.
        /// </summary>
        private nint class_ref;

        /// <summary>
        /// The delegates are static and shared by every instance, while each id_ field is per
        /// instance because it is resolved against that instance's own class_ref.
        /// </summary>
        private static Delegate cb_getBelrovoAvatarUrl;
        private nint id_getBelrovoAvatarUrl;

        private static Delegate cb_getBelrovoUsername;
        private nint id_getBelrovoUsername;

        private static Delegate cb_getRoles;
        private nint id_getRoles;

        private static Delegate cb_getTags;
        private nint id_getTags;

        private static Delegate cb_asPrimitive;
        private nint id_asPrimitive;

        private static Delegate cb_getEmail;
        private nint id_getEmail;

        private static Delegate cb_getId;
        private nint id_getId;

        private static Delegate cb_getName;
        private nint id_getName;

        /// <summary>
        /// This is the interface class taken from _members and used only by Validate for the
        /// instance check; it is a different value from class_ref.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static GAgent GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<GAgent> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// GAgent throws InvalidCastException before any peer state is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.belrovo.enroute.android.api.GAgent'.");
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete keeps a second Dispose call from deleting the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public GAgentInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference so later calls on other frames can use
            // it, and the local one is freed straight away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The delegate is built lazily with no lock; if two threads race on the first call, each
        /// may build one and the last assignment is the one kept.
        /// </summary>
        static Delegate GetGetBelrovoAvatarUrlHandler ()
        {
            if (cb_getBelrovoAvatarUrl == null)
                cb_getBelrovoAvatarUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelrovoAvatarUrl);
            return cb_getBelrovoAvatarUrl;
        }

        /// <summary>
        /// Entry point for calls from Java. DoNotTransfer is used because native__this belongs to
        /// the Java caller, and NewString hands back a fresh local reference for Java to own.
        /// </summary>
        static IntPtr n_GetBelrovoAvatarUrl (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BelrovoAvatarUrl);
        }

        public string BelrovoAvatarUrl {
            get {
                // A zero ID means the method has not been looked up yet. The signature
                // "()Ljava/lang/String;" means no arguments and a String result.
                if (id_getBelrovoAvatarUrl == IntPtr.Zero)
                    id_getBelrovoAvatarUrl = JNIEnv.GetMethodID (class_ref, "getBelrovoAvatarUrl", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString delete the returned local reference after
                // copying it; a null Java string comes back as null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBelrovoAvatarUrl), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetBelrovoUsernameHandler ()
        {
            if (cb_getBelrovoUsername == null)
                cb_getBelrovoUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelrovoUsername);
            return cb_getBelrovoUsername;
        }

        static IntPtr n_GetBelrovoUsername (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BelrovoUsername);
        }

        public string BelrovoUsername {
            get {
                if (id_getBelrovoUsername == IntPtr.Zero)
                    id_getBelrovoUsername = JNIEnv.GetMethodID (class_ref, "getBelrovoUsername", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBelrovoUsername), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetRolesHandler ()
        {
            if (cb_getRoles == null)
                cb_getRoles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoles);
            return cb_getRoles;
        }

        static IntPtr n_GetRoles (IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a new local reference to the peer's Java object, or zero
            // when Roles is null.
            return JNIEnv.ToLocalJniHandle (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Roles);
        }

        public unsafe global::com.belrovo.android.core.GArray Roles {
            get {
                if (id_getRoles == IntPtr.Zero)
                    id_getRoles = JNIEnv.GetMethodID (class_ref, "getRoles", "()Lcom/belrovo/android/core/GArray;");
                // GetObject wraps the returned reference in a GArray peer and takes ownership of
                // the local reference, so it is not deleted here.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getRoles), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTagsHandler ()
        {
            if (cb_getTags == null)
                cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
            return cb_getTags;
        }

        static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Tags);
        }

        public unsafe global::com.belrovo.android.core.GArray Tags {
            get {
                if (id_getTags == IntPtr.Zero)
                    id_getTags = JNIEnv.GetMethodID (class_ref, "getTags", "()Lcom/belrovo/android/core/GArray;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getTags), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAsPrimitiveHandler ()
        {
            if (cb_asPrimitive == null)
                cb_asPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsPrimitive);
            return cb_asPrimitive;
        }

        static IntPtr n_AsPrimitive (IntPtr jnienv, IntPtr native__this)
        {
            // The same bridging as the getters, applied to a method; its GPrimitive result is
            // returned to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsPrimitive ());
        }

        public unsafe global::com.belrovo.android.core.GPrimitive AsPrimitive ()
        {
            if (id_asPrimitive == IntPtr.Zero)
                id_asPrimitive = JNIEnv.GetMethodID (class_ref, "asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;");
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive>(JNIEnv.CallObjectMethod (Handle, id_asPrimitive), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetgetEmailHandler ()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getEmail);
            return cb_getEmail;
        }

        static IntPtr n_getEmail (IntPtr jnienv, IntPtr native__this)
        {
            // The managed getEmail result is copied into a new Java string for the caller.
            return JNIEnv.NewString (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).getEmail ());
        }

        public string getEmail ()
        {
            if (id_getEmail == IntPtr.Zero)
                id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetgetIdHandler ()
        {
            // The delegate type returns long rather than IntPtr because the Java method returns a
            // primitive, so no reference is created on this path.
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getId);
            return cb_getId;
        }

        static long n_getId (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).getId ();
        }

        public long getId ()
        {
            // "()J" is the JNI signature for a method with no arguments returning a Java long.
            if (id_getId == IntPtr.Zero)
                id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
            // CallLongMethod returns the value directly, so unlike the string and object getters
            // there is no local reference to release.
            return JNIEnv.CallLongMethod (Handle, id_getId);
        }

        static Delegate GetgetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getName);
            return cb_getName;
        }

        static IntPtr n_getName (IntPtr jnienv, IntPtr native__this)
        {
            // If getName returns null, it is passed to NewString as it stands.
            return JNIEnv.NewString (GetObject<GAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).getName ());
        }

        public string getName ()
        {
            if (id_getName == IntPtr.Zero)
                id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds the Java interface path to this managed type. It supplies JniPeerType, which
        /// java_class_ref reads, and ManagedPeerType, which ThresholdType reads.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GAgent", typeof (GAgentInvoker));
    }
}
