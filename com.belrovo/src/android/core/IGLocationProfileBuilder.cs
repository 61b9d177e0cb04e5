/*
 * Declares a Java-bound builder with nine void setters and a LocationProfile property that returns
 * an IGLocationProfile. Each setter matches one IGLocationProfile getter by name stem and JNI
 * type.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLocationProfileBuilder", "", "com.belrovo.android.core.IGLocationProfileBuilderInvoker")]
    public interface IGLocationProfileBuilder : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// LocationProfile is registered as getLocationProfile and returns the IGLocationProfile
        /// type that IGLocationProvider.ApplyProfile accepts.
        /// </summary>
        IGLocationProfile LocationProfile
        {
            [global::Android.Runtime.Register("getLocationProfile", "()Lcom/belrovo/android/core/GLocationProfile;", "GetGetLocationProfileHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
            get;
        }

        /// <summary>
        /// Every setter returns void, as (D)V, (I)V or (Z)V, so calls cannot be chained and each
        /// setting needs its own statement. SetAccuracy and SetDistance take doubles, matching the
        /// double Accuracy and Distance getters.
        /// </summary>
        [global::Android.Runtime.Register("setAccuracy", "(D)V", "GetSetAccuracy_DHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetAccuracy(double p0);

        [global::Android.Runtime.Register("setActivity", "(I)V", "GetSetActivity_IHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetActivity(int p0);

        /// <summary>
        /// SetAutoPauseEnabled and SetSignificantLocationChangeMonitoringEnabled take booleans (Z),
        /// and their names drop the Is prefix that the profile's getters carry.
        /// </summary>
        [global::Android.Runtime.Register("setAutoPauseEnabled", "(Z)V", "GetSetAutoPauseEnabled_ZHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetAutoPauseEnabled(bool p0);

        [global::Android.Runtime.Register("setDistance", "(D)V", "GetSetDistance_DHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetDistance(double p0);

        /// <summary>
        /// SetActivity, SetFrequency, SetMode, SetPriority and SetSource take JNI ints, and the
        /// declarations give no valid range for them.
        /// </summary>
        [global::Android.Runtime.Register("setFrequency", "(I)V", "GetSetFrequency_IHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetFrequency(int p0);

        [global::Android.Runtime.Register("setMode", "(I)V", "GetSetMode_IHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetMode(int p0);

        [global::Android.Runtime.Register("setPriority", "(I)V", "GetSetPriority_IHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetPriority(int p0);

        [global::Android.Runtime.Register("setSignificantLocationChangeMonitoringEnabled", "(Z)V", "GetSetSignificantLocationChangeMonitoringEnabled_ZHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetSignificantLocationChangeMonitoringEnabled(bool p0);

        [global::Android.Runtime.Register("setSource", "(I)V", "GetSetSource_IHandler:com.belrovo.android.core.IGLocationProfileBuilderInvoker, EnRouteApi.Android")]
        void SetSource(int p0);
    }
}
