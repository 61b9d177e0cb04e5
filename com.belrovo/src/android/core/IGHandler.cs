/*
 * Declares a Java-bound interface that takes Java IRunnable work through Post and PostDelayed,
 * withdraws it through Cancel and exposes IsMainThread as a read-only property. Java.Lang is
 * imported so that IRunnable needs no prefix.
 */
using Java.Lang;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GHandler", "", "com.belrovo.android.core.IGHandlerInvoker")]
    public interface IGHandler : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        bool IsMainThread
        {
            [global::Android.Runtime.Register("isMainThread", "()Z", "GetIsMainThreadHandler:com.belrovo.android.core.IGHandlerInvoker, EnRouteApi.Android")]
            get;
        }

        [global::Android.Runtime.Register("cancel", "(Ljava/lang/Runnable;)V", "GetCancel_Ljava_lang_Runnable_Handler:com.belrovo.android.core.IGHandlerInvoker, EnRouteApi.Android")]
        void Cancel(IRunnable p0);

        [global::Android.Runtime.Register("post", "(Ljava/lang/Runnable;)V", "GetPost_Ljava_lang_Runnable_Handler:com.belrovo.android.core.IGHandlerInvoker, EnRouteApi.Android")]
        void Post(IRunnable p0);

        /// <summary>
        /// The signature is (Ljava/lang/Runnable;J)V, so p1 is a 64-bit Java long, and the
        /// declaration fixes no unit for it.
        /// </summary>
        [global::Android.Runtime.Register("postDelayed", "(Ljava/lang/Runnable;J)V", "GetPostDelayed_Ljava_lang_Runnable_JHandler:com.belrovo.android.core.IGHandlerInvoker, EnRouteApi.Android")]
        void PostDelayed(IRunnable p0, long p1);
    }
}
