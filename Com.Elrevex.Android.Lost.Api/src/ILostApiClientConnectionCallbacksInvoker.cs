/*
 * Lets managed code call a Java LostApiClient.ConnectionCallbacks object and lets Java call
 * managed implementations of it. Both methods take no arguments, so outbound calls pass only the
 * object handle and a per-instance cached method ID, and inbound n_ methods only wrap the target
 * object before forwarding. Delegates for the inbound side are built lazily through the
 * Get...Handler methods that the Register attributes name.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/LostApiClient$ConnectionCallbacks", DoNotGenerateAcw=true)]
    internal class ILostApiClientConnectionCallbacksInvoker : global::Java.Lang.Object, ILostApiClientConnectionCallbacks {

        /// <summary>
        /// The nested Java type is written with '$' because JNI names inner classes that way.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/LostApiClient$ConnectionCallbacks");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILostApiClientConnectionCallbacksInvoker); }
        }

        /// <summary>
        /// Global reference to the instance's runtime class; created in the constructor, used for
        /// method lookups, freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ILostApiClientConnectionCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILostApiClientConnectionCallbacks> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects any handle whose object is not a ConnectionCallbacks by throwing
            // InvalidCastException before the base constructor runs.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.LostApiClient.ConnectionCallbacks"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Guarded and then zeroed so that disposing more than once deletes the global
            // reference only once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILostApiClientConnectionCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference must be global because local references die with the current JNI
            // frame; the local copy is deleted right after.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onConnected;
        /// <summary>
        /// Cached in a static field, so all instances share one delegate for onConnected.
        /// </summary>
        static Delegate GetOnConnectedHandler ()
        {
            if (cb_onConnected == null)
                cb_onConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnected);
            return cb_onConnected;
        }

        static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
        {
            // The Java caller keeps ownership of the handle; the wrapper only borrows it to find
            // the managed callback.
            ILostApiClientConnectionCallbacks __this = global::Java.Lang.Object.GetObject<ILostApiClientConnectionCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnected ();
        }

        IntPtr id_onConnected;
        [Register ("onConnected", "()V", "GetOnConnectedHandler")]
        public unsafe void OnConnected ()
        {
            if (id_onConnected == IntPtr.Zero)
                id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
            // With no arguments, the call needs only the object handle and the cached method ID.
            JNIEnv.CallVoidMethod (Handle, id_onConnected);
        }

        static Delegate cb_onConnectionSuspended;
        /// <summary>
        /// Same one-time delegate creation as for onConnected.
        /// </summary>
        static Delegate GetOnConnectionSuspendedHandler ()
        {
            if (cb_onConnectionSuspended == null)
                cb_onConnectionSuspended = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionSuspended);
            return cb_onConnectionSuspended;
        }

        static void n_OnConnectionSuspended (IntPtr jnienv, IntPtr native__this)
        {
            ILostApiClientConnectionCallbacks __this = global::Java.Lang.Object.GetObject<ILostApiClientConnectionCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectionSuspended ();
        }

        IntPtr id_onConnectionSuspended;
        [Register ("onConnectionSuspended", "()V", "GetOnConnectionSuspendedHandler")]
        public unsafe void OnConnectionSuspended ()
        {
            if (id_onConnectionSuspended == IntPtr.Zero)
                id_onConnectionSuspended = JNIEnv.GetMethodID (class_ref, "onConnectionSuspended", "()V");
            // Resolves the ID once per instance, then invokes the Java onConnectionSuspended.
            JNIEnv.CallVoidMethod (Handle, id_onConnectionSuspended);
        }
    }
}
