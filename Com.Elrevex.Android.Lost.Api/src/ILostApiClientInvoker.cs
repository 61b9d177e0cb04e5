/*
 * Lets managed code drive a Java LostApiClient through ILostApiClient, and lets Java call managed
 * implementations. Connect and Disconnect make argument-free void calls, and IsConnected reads the
 * Java boolean result. Each inbound n_ method wraps the JNI handle of the target and forwards to
 * the managed member, returning the bool for IsConnected. Method IDs are cached per instance
 * against class_ref, which the constructor creates and Dispose frees.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/LostApiClient", DoNotGenerateAcw=true)]
    internal class ILostApiClientInvoker : global::Java.Lang.Object, ILostApiClient {

        /// <summary>
        /// Interface class handle, resolved once when the type is first used and only used by
        /// Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/LostApiClient");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILostApiClientInvoker); }
        }

        /// <summary>
        /// Global reference to the object's runtime class; every method ID below is looked up on
        /// it.
        /// </summary>
        IntPtr class_ref;

        public static ILostApiClient GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILostApiClient> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException for a handle that is not a LostApiClient, before the
            // wrapper is built.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.LostApiClient"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroed after release so that a repeated Dispose does not free the global reference
            // twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILostApiClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Promotes the runtime class reference from local to global so it stays valid after
            // this JNI frame, then frees the local one.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_isConnected;
        static Delegate GetIsConnectedHandler ()
        {
            // A Func is used because the Java isConnected returns a boolean that must be passed
            // back through JNI.
            if (cb_isConnected == null)
                cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsConnected);
            return cb_isConnected;
        }

        static bool n_GetIsConnected (IntPtr jnienv, IntPtr native__this)
        {
            ILostApiClient __this = global::Java.Lang.Object.GetObject<ILostApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed IsConnected value becomes the return value of the Java call.
            return __this.IsConnected;
        }

        IntPtr id_isConnected;
        public unsafe bool IsConnected {
            [Register ("isConnected", "()Z", "GetIsConnectedHandler")]
            get {
                if (id_isConnected == IntPtr.Zero)
                    id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
                // Each read crosses into Java; the connection state is not cached on the managed
                // side.
                return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
            }
        }

        static Delegate cb_connect;
        static Delegate GetConnectHandler ()
        {
            if (cb_connect == null)
                cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
            return cb_connect;
        }

        static void n_Connect (IntPtr jnienv, IntPtr native__this)
        {
            ILostApiClient __this = global::Java.Lang.Object.GetObject<ILostApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The target handle is borrowed (DoNotTransfer) and the call forwards to the managed
            // Connect.
            __this.Connect ();
        }

        IntPtr id_connect;
        [Register ("connect", "()V", "GetConnectHandler")]
        public unsafe void Connect ()
        {
            if (id_connect == IntPtr.Zero)
                id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
            // The method ID is looked up only on the first Connect of this instance.
            JNIEnv.CallVoidMethod (Handle, id_connect);
        }

        static Delegate cb_disconnect;
        static Delegate GetDisconnectHandler ()
        {
            if (cb_disconnect == null)
                cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
            return cb_disconnect;
        }

        static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
        {
            ILostApiClient __this = global::Java.Lang.Object.GetObject<ILostApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Disconnect ();
        }

        IntPtr id_disconnect;
        [Register ("disconnect", "()V", "GetDisconnectHandler")]
        public unsafe void Disconnect ()
        {
            if (id_disconnect == IntPtr.Zero)
                id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
            // Calls the Java disconnect through the ID resolved on first use.
            JNIEnv.CallVoidMethod (Handle, id_disconnect);
        }
    }
}
