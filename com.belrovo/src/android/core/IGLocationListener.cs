/*
 * Declares a Java-bound callback pair: LocationChanged receives an IGLocation and StateChanged
 * receives an int, and both return void.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLocationListener", "", "com.belrovo.android.core.IGLocationListenerInvoker")]
    public interface IGLocationListener : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        [global::Android.Runtime.Register("locationChanged", "(Lcom/belrovo/android/core/GLocation;)V", "GetLocationChanged_Lcom_belrovo_android_core_GLocation_Handler:com.belrovo.android.core.IGLocationListenerInvoker, EnRouteApi.Android")]
        void LocationChanged(IGLocation p0);

        /// <summary>
        /// StateChanged is registered as (I)V, and the int codes it may carry are not defined in
        /// this interface.
        /// </summary>
        [global::Android.Runtime.Register("stateChanged", "(I)V", "GetStateChanged_IHandler:com.belrovo.android.core.IGLocationListenerInvoker, EnRouteApi.Android")]
        void StateChanged(int p0);
    }
}
