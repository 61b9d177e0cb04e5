/*
 * Declares a Java-bound location source with Start and Stop, an IsStarted flag and a
 * LastKnownLocation getter that returns IGLocation. ApplyProfile takes an IGLocationProfile and
 * SetLocationListener takes an IGLocationListener. That listener's LocationChanged receives the
 * same IGLocation type that LastKnownLocation returns.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLocationProvider", "", "com.belrovo.android.core.IGLocationProviderInvoker")]
    public interface IGLocationProvider : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        bool IsStarted
        {
            [global::Android.Runtime.Register("isStarted", "()Z", "GetIsStartedHandler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
            get;
        }


        IGLocation LastKnownLocation
        {
            [global::Android.Runtime.Register("getLastKnownLocation", "()Lcom/belrovo/android/core/GLocation;", "GetGetLastKnownLocationHandler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
            get;
        }

        /// <summary>
        /// ApplyProfile takes the IGLocationProfile type that
        /// IGLocationProfileBuilder.LocationProfile returns, and it returns void.
        /// </summary>
        [global::Android.Runtime.Register("applyProfile", "(Lcom/belrovo/android/core/GLocationProfile;)V", "GetApplyProfile_Lcom_belrovo_android_core_GLocationProfile_Handler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
        void ApplyProfile(IGLocationProfile p0);

        /// <summary>
        /// SetLocationListener takes one IGLocationListener and returns void.
        /// </summary>
        [global::Android.Runtime.Register("setLocationListener", "(Lcom/belrovo/android/core/GLocationListener;)V", "GetSetLocationListener_Lcom_belrovo_android_core_GLocationListener_Handler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
        void SetLocationListener(IGLocationListener p0);

        /// <summary>
        /// Start and Stop are both ()V; IsStarted, registered as isStarted with signature ()Z, is
        /// the read-only way to query whether the provider is started.
        /// </summary>
        [global::Android.Runtime.Register("start", "()V", "GetStartHandler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
        void Start();

        [global::Android.Runtime.Register("stop", "()V", "GetStopHandler:com.belrovo.android.core.IGLocationProviderInvoker, EnRouteApi.Android")]
        void Stop();
    }
}
