/*
 * Defines the listener form of location delivery. Java calls OnLocationChanged with each new
 * Android Location, and the two provider callbacks receive a provider name string.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {

    [Register ("com/elrevex/android/lost/api/LocationListener", "", "Com.Elrevex.Android.Lost.Api.ILocationListenerInvoker")]
    public interface ILocationListener : global::Android.Runtime.IJavaObject {

        [Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Elrevex.Android.Lost.Api.ILocationListenerInvoker, PrivaRix")]
        void OnLocationChanged (global::Android.Locations.Location p0);

        /// <summary>
        /// Obsolete makes any C# call to this member raise a compiler warning. Implementers must
        /// still provide it, because it remains part of the interface.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler:Com.Elrevex.Android.Lost.Api.ILocationListenerInvoker, PrivaRix")]
        void OnProviderDisabled (string p0);

        [Obsolete ("deprecated")]
        [Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler:Com.Elrevex.Android.Lost.Api.ILocationListenerInvoker, PrivaRix")]
        void OnProviderEnabled (string p0);
    }
}
