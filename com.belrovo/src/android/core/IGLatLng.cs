/*
 * Declares read-only Java-bound coordinates: a HasLocation flag plus latitude and longitude, each
 * offered as a double and, through a separate getter, as an int. All five properties bind only a
 * getter.
 */
using Android.Runtime;
using System;

namespace com.belrovo.android.core
{
    [global::Android.Runtime.Register("com/belrovo/android/core/GLatLng", "", "com.belrovo.android.core.IGLatLngInvoker")]
    public interface IGLatLng : GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        bool HasLocation
        {
            [global::Android.Runtime.Register("hasLocation", "()Z", "GetHasLocationHandler:com.belrovo.android.core.IGLatLngInvoker, EnRouteApi.Android")]
            get;
        }

        double Latitude
        {
            [global::Android.Runtime.Register("getLatitude", "()D", "GetGetLatitudeHandler:com.belrovo.android.core.IGLatLngInvoker, EnRouteApi.Android")]
            get;
        }


        /// <summary>
        /// LatitudeE6 is registered as ()I, while Latitude is ()D. They are independent Java calls,
        /// and the interface states no relation between them; the same holds for LongitudeE6 and
        /// Longitude.
        /// </summary>
        int LatitudeE6
        {
            [global::Android.Runtime.Register("getLatitudeE6", "()I", "GetGetLatitudeE6Handler:com.belrovo.android.core.IGLatLngInvoker, EnRouteApi.Android")]
            get;
        }

        double Longitude
        {
            [global::Android.Runtime.Register("getLongitude", "()D", "GetGetLongitudeHandler:com.belrovo.android.core.IGLatLngInvoker, EnRouteApi.Android")]
            get;
        }


        int LongitudeE6
        {
            [global::Android.Runtime.Register("getLongitudeE6", "()I", "GetGetLongitudeE6Handler:com.belrovo.android.core.IGLatLngInvoker, EnRouteApi.Android")]
            get;
        }
    }
}
