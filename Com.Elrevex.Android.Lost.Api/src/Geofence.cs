/*
 * Exposes the constants of the Java class com/elrevex/android/lost/api/Geofence to C#, and the
 * Register attribute maps this type to that class. Every member is a compile-time constant, so
 * reading one makes no JNI call and its value is built into each caller's assembly. Changing a
 * value here therefore does not change what the Java side expects. The transition values 1, 2 and
 * 4 each use a separate bit, so an OR such as 1 | 4 = 5 still shows both.
 */
using System;
using Android.App;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;
using Java.Lang;
using Android.Locations;

namespace Com.Elrevex.Android.Lost.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']"
    [global::Android.Runtime.Register ("com/elrevex/android/lost/api/Geofence", DoNotGenerateAcw=true)]
    public abstract class Geofence : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']/field[@name='GEOFENCE_TRANSITION_DWELL']"
        [global::Android.Runtime.Register ("GEOFENCE_TRANSITION_DWELL")]
        public const int GeofenceTransitionDwell = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']/field[@name='GEOFENCE_TRANSITION_ENTER']"
        [global::Android.Runtime.Register ("GEOFENCE_TRANSITION_ENTER")]
        public const int GeofenceTransitionEnter = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']/field[@name='GEOFENCE_TRANSITION_EXIT']"
        [global::Android.Runtime.Register ("GEOFENCE_TRANSITION_EXIT")]
        public const int GeofenceTransitionExit = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']/field[@name='LOITERING_DELAY_NONE']"
        [global::Android.Runtime.Register ("LOITERING_DELAY_NONE")]
        public const int LoiteringDelayNone = (int) -1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence']/field[@name='NEVER_EXPIRE']"
        [global::Android.Runtime.Register ("NEVER_EXPIRE")]
        public const long NeverExpire = unchecked ((long) 0xffffffffffffffffL) /* -1 */;

        /// <summary>
        /// Internal, so only this assembly can derive from the type; GeofenceConsts does so to keep
        /// the same constants under another name.
        /// </summary>
        internal Geofence () {}
    }
}
