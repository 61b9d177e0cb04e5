/*
 * Exposes the string constants of the Java class com/elrevex/android/lost/api/GeofencingApi: three
 * keys named for a geofence list, a transition and a triggering location. They are compile-time
 * constants, so their text is built into each caller and reading them makes no JNI lookup.
 */
using System;
using Android.App;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;
using Java.Lang;
using Android.Locations;

namespace Com.Elrevex.Android.Lost.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='GeofencingApi']"
    [global::Android.Runtime.Register ("com/elrevex/android/lost/api/GeofencingApi", DoNotGenerateAcw=true)]
    public abstract class GeofencingApi : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='GeofencingApi']/field[@name='EXTRA_GEOFENCE_LIST']"
        [global::Android.Runtime.Register ("EXTRA_GEOFENCE_LIST")]
        public const string ExtraGeofenceList = "com.elrevex.lost.extra.geofence_list";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='GeofencingApi']/field[@name='EXTRA_TRANSITION']"
        [global::Android.Runtime.Register ("EXTRA_TRANSITION")]
        public const string ExtraTransition = "com.elrevex.lost.extra.transition";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='GeofencingApi']/field[@name='EXTRA_TRIGGERING_LOCATION']"
        [global::Android.Runtime.Register ("EXTRA_TRIGGERING_LOCATION")]
        public const string ExtraTriggeringLocation = "com.elrevex.lost.extra.triggering_location";

        /// <summary>
        /// The internal constructor keeps derivation inside this assembly, where
        /// GeofencingApiConsts derives from this type.
        /// </summary>
        internal GeofencingApi () {}
    }
}
