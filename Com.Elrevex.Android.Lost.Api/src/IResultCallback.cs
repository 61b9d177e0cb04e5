/*
 * Binds the Java callback that PendingResult.SetResultCallback receives and that is called with
 * the finished result.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {

    [Register ("com/elrevex/android/lost/api/ResultCallback", "", "Com.Elrevex.Android.Lost.Api.IResultCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters (new [] {"R extends com.elrevex.android.lost.api.Result"})]
    public interface IResultCallback : global::Android.Runtime.IJavaObject {

        // Java's type parameter R is erased to its bound, Result, in the signature. The C#
        // parameter is therefore a bare Java.Lang.Object, and implementations must cast it
        // themselves.
        [Register ("onResult", "(Lcom/elrevex/android/lost/api/Result;)V", "GetOnResult_Lcom_elrevex_android_lost_api_Result_Handler:Com.Elrevex.Android.Lost.Api.IResultCallbackInvoker, PrivaRix")]
        void OnResult (global::Java.Lang.Object p0);
    }
}
