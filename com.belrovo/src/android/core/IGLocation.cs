/*
 * Declares a Java-bound location reading that extends IGLatLng. It adds altitude, bearing, speed,
 * time, provider and two accuracy values, each paired with its own has-prefixed boolean getter. It
 * also offers BearingTo and DistanceTo against any IGLatLng, and a Clone that returns IGLocation.
 * Every property binds only a getter.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLocation", "", "com.belrovo.android.core.IGLocationInvoker")]
    public interface IGLocation : com.belrovo.android.core.IGLatLng, GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// Altitude, Bearing, HAccuracy, Speed and VAccuracy are JNI floats (F), 32-bit like C#
        /// float. Mixing them with the inherited double Latitude and Longitude promotes the
        /// arithmetic to double.
        /// </summary>
        float Altitude
        {
            [global::Android.Runtime.Register("getAltitude", "()F", "GetGetAltitudeHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        float Bearing
        {
            [global::Android.Runtime.Register("getBearing", "()F", "GetGetBearingHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        float HAccuracy
        {
            [global::Android.Runtime.Register("getHAccuracy", "()F", "GetGetHAccuracyHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// The seven has-prefixed flags, one per value getter, are separate ()Z calls. The
        /// interface does not say what a value getter returns when its flag is false, so check the
        /// flag before relying on the value.
        /// </summary>
        bool HasAltitude
        {
            [global::Android.Runtime.Register("hasAltitude", "()Z", "GetHasAltitudeHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasBearing
        {
            [global::Android.Runtime.Register("hasBearing", "()Z", "GetHasBearingHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasHAccuracy
        {
            [global::Android.Runtime.Register("hasHAccuracy", "()Z", "GetHasHAccuracyHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasProvider
        {
            [global::Android.Runtime.Register("hasProvider", "()Z", "GetHasProviderHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasSpeed
        {
            [global::Android.Runtime.Register("hasSpeed", "()Z", "GetHasSpeedHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasTime
        {
            [global::Android.Runtime.Register("hasTime", "()Z", "GetHasTimeHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        bool HasVAccuracy
        {
            [global::Android.Runtime.Register("hasVAccuracy", "()Z", "GetHasVAccuracyHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// Provider is a JNI int, ()I, not a string, and the values it can take are not defined
        /// here.
        /// </summary>
        int Provider
        {
            [global::Android.Runtime.Register("getProvider", "()I", "GetGetProviderHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        float Speed
        {
            [global::Android.Runtime.Register("getSpeed", "()F", "GetGetSpeedHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// Time is a JNI long, ()J, the only long-typed property in the interface.
        /// </summary>
        long Time
        {
            [global::Android.Runtime.Register("getTime", "()J", "GetGetTimeHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }


        float VAccuracy
        {
            [global::Android.Runtime.Register("getVAccuracy", "()F", "GetGetVAccuracyHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
            get;
        }

        /// <summary>
        /// BearingTo and DistanceTo take an IGLatLng, so an IGLocation, which extends it, can be
        /// passed directly. Both return a JNI float.
        /// </summary>
        [global::Android.Runtime.Register("bearingTo", "(Lcom/belrovo/android/core/GLatLng;)F", "GetBearingTo_Lcom_belrovo_android_core_GLatLng_Handler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
        float BearingTo(com.belrovo.android.core.IGLatLng p0);

        /// <summary>
        /// Clone is declared to return IGLocation, so the result keeps the full location surface
        /// without a cast.
        /// </summary>
        [global::Android.Runtime.Register("clone", "()Lcom/belrovo/android/core/GLocation;", "GetCloneHandler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
        com.belrovo.android.core.IGLocation Clone();

        [global::Android.Runtime.Register("distanceTo", "(Lcom/belrovo/android/core/GLatLng;)F", "GetDistanceTo_Lcom_belrovo_android_core_GLatLng_Handler:com.belrovo.android.core.IGLocationInvoker, EnRouteApi.Android")]
        float DistanceTo(com.belrovo.android.core.IGLatLng p0);
    }
}
