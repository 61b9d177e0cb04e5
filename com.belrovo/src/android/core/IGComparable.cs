/*
 * Declares a single Java-bound check, IsEqual, that takes any GCommon and returns a JNI boolean
 * (Z); GPrimitive and IGLocationProfile inherit it.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GComparable", "", "com.belrovo.android.core.IGComparableInvoker")]
    public interface IGComparable : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        [global::Android.Runtime.Register("isEqual", "(Lcom/belrovo/android/core/GCommon;)Z", "GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler:com.belrovo.android.core.IGComparableInvoker, EnRouteApi.Android")]
        bool IsEqual(GCommon p0);
    }
}
