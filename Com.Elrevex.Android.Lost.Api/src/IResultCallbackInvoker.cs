/*
 * Lets managed code call a Java ResultCallback and lets Java call managed implementations of it.
 * The single onResult method takes a Result on the Java side but a general Java.Lang.Object on the
 * managed side, so any wrapped Java object can be passed. Outbound calls use a per-instance method
 * ID resolved against class_ref; inbound calls come through a lazily built static delegate that
 * forwards to the managed callback.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/ResultCallback", DoNotGenerateAcw=true)]
    internal class IResultCallbackInvoker : global::Java.Lang.Object, IResultCallback {

        /// <summary>
        /// The ResultCallback interface class, found once; Validate uses it to check handles.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/ResultCallback");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IResultCallbackInvoker); }
        }

        /// <summary>
        /// Global reference to this object's runtime class, set in the constructor and freed in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IResultCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IResultCallback> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor, throwing InvalidCastException for an object that
            // is not a ResultCallback.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.ResultCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Clearing the field after the delete keeps a second Dispose from freeing the
            // reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IResultCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The runtime class is kept as a global reference because the local one from
            // GetObjectClass ends with the current JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onResult_Lcom_elrevex_android_lost_api_Result_;
        static Delegate GetOnResult_Lcom_elrevex_android_lost_api_Result_Handler ()
        {
            // Built once and reused, so every Java call to onResult goes through the same
            // delegate.
            if (cb_onResult_Lcom_elrevex_android_lost_api_Result_ == null)
                cb_onResult_Lcom_elrevex_android_lost_api_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Lcom_elrevex_android_lost_api_Result_);
            return cb_onResult_Lcom_elrevex_android_lost_api_Result_;
        }

        static void n_OnResult_Lcom_elrevex_android_lost_api_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IResultCallback __this = global::Java.Lang.Object.GetObject<IResultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Result is wrapped as a plain Java.Lang.Object without taking ownership of its
            // handle.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnResult (p0);
        }

        IntPtr id_onResult_Lcom_elrevex_android_lost_api_Result_;
        [Register ("onResult", "(Lcom/elrevex/android/lost/api/Result;)V", "GetOnResult_Lcom_elrevex_android_lost_api_Result_Handler")]
        public unsafe void OnResult (global::Java.Lang.Object p0)
        {
            // The ID is resolved using the Java signature that expects a Result, while the managed
            // parameter is any Java.Lang.Object.
            if (id_onResult_Lcom_elrevex_android_lost_api_Result_ == IntPtr.Zero)
                id_onResult_Lcom_elrevex_android_lost_api_Result_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/elrevex/android/lost/api/Result;)V");
            JValue* __args = stackalloc JValue [1];
            // p0 is passed as its existing Java handle; no temporary reference is created.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_elrevex_android_lost_api_Result_, __args);
        }
    }
}
