/*
 * Wraps an existing Java PendingResult object so C# can wait on it, cancel it, check whether it
 * was cancelled, or attach a result callback. Every member follows one pattern. It looks up the
 * Java method ID once and caches it in a static field, then packs any arguments into a
 * stack-allocated JValue array in the order of the JNI signature, and finally calls through the
 * object's Handle. Await returns an untyped Java.Lang.Object because the Java result type is
 * generic.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {

    /// <summary>
    /// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper for this class,
    /// since the class only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/elrevex/android/lost/api/PendingResult", DoNotGenerateAcw=true)]
    internal class PendingResultInvoker : Com.Elrevex.Android.Lost.Api.PendingResult {
        /// <summary>
        /// Method IDs are per class and shared by all instances. IntPtr.Zero means an ID has not
        /// been looked up yet, and each member fills its own field on first use.
        /// </summary>
        static IntPtr id_isCanceled;
        static IntPtr id_await;
        static IntPtr id_await_JLjava_util_concurrent_TimeUnit_;
        static IntPtr id_cancel;
        static IntPtr id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_;
        static IntPtr id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_;

        /// <summary>
        /// transfer tells the base class how to treat handle, that is, whether it takes over the
        /// JNI reference and must release it or only borrows it.
        /// </summary>
        public PendingResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Reports this invoker as the threshold type, which the base binding compares with the
        /// runtime type when it decides how to dispatch calls.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (PendingResultInvoker); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='isCanceled' and count(parameter)=0]"
        public override unsafe bool IsCanceled {
            [Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
            get {
                // GetMethodID needs the class reference plus the exact name and signature. A
                // mismatch with the Java class makes the lookup fail here on first use, not when
                // the type loads.
                if (id_isCanceled == IntPtr.Zero)
                    id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
                return JNIEnv.CallBooleanMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_isCanceled);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='await' and count(parameter)=0]"
        [Register ("await", "()Lcom/elrevex/android/lost/api/Result;", "GetAwaitHandler")]
        public override unsafe global::Java.Lang.Object Await ()
        {
            if (id_await == IntPtr.Zero)
                id_await = JNIEnv.GetMethodID (class_ref, "await", "()Lcom/elrevex/android/lost/api/Result;");
            // TransferLocalRef hands the JNI local reference returned by the call to the new
            // managed wrapper, which then releases it. Without that, each call would leave a local
            // reference behind.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_await), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='await' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
        [Register ("await", "(JLjava/util/concurrent/TimeUnit;)Lcom/elrevex/android/lost/api/Result;", "GetAwait_JLjava_util_concurrent_TimeUnit_Handler")]
        public override unsafe global::Java.Lang.Object Await (long p0, global::Java.Util.Concurrent.TimeUnit p1)
        {
            if (id_await_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
                id_await_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "await", "(JLjava/util/concurrent/TimeUnit;)Lcom/elrevex/android/lost/api/Result;");
            // Slots must follow the signature, which is J and then TimeUnit. For Await(5,
            // TimeUnit.Seconds), slot 0 holds the long 5 and slot 1 holds the TimeUnit object
            // reference.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Same ownership transfer as in the Await overload without arguments.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_await_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='cancel' and count(parameter)=0]"
        [Register ("cancel", "()V", "GetCancelHandler")]
        public override unsafe void Cancel ()
        {
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
            // Cancel returns nothing, so the state on the Java side can only be read back through
            // IsCanceled.
            JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_cancel);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='setResultCallback' and count(parameter)=1 and parameter[1][@type='com.elrevex.android.lost.api.ResultCallback']]"
        [Register ("setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;)V", "GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_Handler")]
        public override unsafe void SetResultCallback (global::Com.Elrevex.Android.Lost.Api.IResultCallback p0)
        {
            if (id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_ == IntPtr.Zero)
                id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_ = JNIEnv.GetMethodID (class_ref, "setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;)V");
            // The managed IResultCallback is passed as a JValue that holds its Java handle, so
            // Java calls back into that peer object.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='setResultCallback' and count(parameter)=3 and parameter[1][@type='com.elrevex.android.lost.api.ResultCallback'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
        [Register ("setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;JLjava/util/concurrent/TimeUnit;)V", "GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_Handler")]
        public override unsafe void SetResultCallback (global::Com.Elrevex.Android.Lost.Api.IResultCallback p0, long p1, global::Java.Util.Concurrent.TimeUnit p2)
        {
            if (id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
                id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;JLjava/util/concurrent/TimeUnit;)V");
            // Three slots in signature order: the callback, the long amount and its TimeUnit. For
            // example, a callback with 30 and TimeUnit.Seconds passes the long 30 in slot 1 and
            // the TimeUnit reference in slot 2.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_, __args);
        }

    }
}
