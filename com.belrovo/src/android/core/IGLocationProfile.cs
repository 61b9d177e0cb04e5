/*
 * Declares a read-only Java-bound settings record that extends IGComparable, so two profiles can
 * be compared with IsEqual. It holds two double values, six int values and two boolean switches,
 * each behind a getter only. IGLocationProfileBuilder returns one from its LocationProfile
 * property, and IGLocationProvider accepts one in ApplyProfile.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLocationProfile", "", "com.belrovo.android.core.IGLocationProfileInvoker")]
    public interface IGLocationProfile : IGComparable, GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// Accuracy and Distance are the only double (D) properties; every other value here is an
        /// int or a boolean.
        /// </summary>
        double Accuracy
        {
            [global::Android.Runtime.Register("getAccuracy", "()D", "GetGetAccuracyHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// Activity, Frequency, Mode, Priority, Profile and Source are all JNI ints, ()I, and no
        /// named constants are declared alongside them.
        /// </summary>
        int Activity
        {
            [global::Android.Runtime.Register("getActivity", "()I", "GetGetActivityHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        double Distance
        {
            [global::Android.Runtime.Register("getDistance", "()D", "GetGetDistanceHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        int Frequency
        {
            [global::Android.Runtime.Register("getFrequency", "()I", "GetGetFrequencyHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// The two switches are registered under Java names starting with is, isAutoPauseEnabled
        /// and isSignificantLocationChangeMonitoringEnabled, and their C# properties keep that Is
        /// prefix.
        /// </summary>
        bool IsAutoPauseEnabled
        {
            [global::Android.Runtime.Register("isAutoPauseEnabled", "()Z", "GetIsAutoPauseEnabledHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        bool IsSignificantLocationChangeMonitoringEnabled
        {
            [global::Android.Runtime.Register("isSignificantLocationChangeMonitoringEnabled", "()Z", "GetIsSignificantLocationChangeMonitoringEnabledHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        int Mode
        {
            [global::Android.Runtime.Register("getMode", "()I", "GetGetModeHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        int Priority
        {
            [global::Android.Runtime.Register("getPriority", "()I", "GetGetPriorityHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        int Profile
        {
            [global::Android.Runtime.Register("getProfile", "()I", "GetGetProfileHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }


        int Source
        {
            [global::Android.Runtime.Register("getSource", "()I", "GetGetSourceHandler:com.belrovo.android.core.IGLocationProfileInvoker, EnRouteApi.Android")]
            get;
        }
    }
}
