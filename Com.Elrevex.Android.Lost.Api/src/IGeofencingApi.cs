/*
 * Binds a Java geofencing interface to C#. Geofences can be added either as a GeofencingRequest or
 * as a plain list of IGeofence, together with a PendingIntent. They can be removed either by a
 * PendingIntent or by a list of strings. Every call takes an ILostApiClient first and returns a
 * PendingResult, the same pattern as the location and settings interfaces.
 */
using System;
using Android.App;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Elrevex.Android.Lost.Api {
    [Register ("com/elrevex/android/lost/api/GeofencingApi", "", "Com.Elrevex.Android.Lost.Api.IGeofencingApiInvoker")]
    public interface IGeofencingApi : global::Android.Runtime.IJavaObject {
        [Register ("addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/GeofencingRequest;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_Handler:Com.Elrevex.Android.Lost.Api.IGeofencingApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult AddGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.GeofencingRequest p1, global::Android.App.PendingIntent p2);

        /// <summary>
        /// The JNI signature declares java.util.List while the C# parameter is
        /// IList&lt;IGeofence&gt;, so the managed list has to be turned into a Java list on each
        /// call. The element type exists only on the C# side, because Java generics are erased in
        /// the descriptor.
        /// </summary>
        [Register ("addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_Handler:Com.Elrevex.Android.Lost.Api.IGeofencingApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult AddGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, IList<IGeofence> p1, global::Android.App.PendingIntent p2);

        [Register ("removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_Handler:Com.Elrevex.Android.Lost.Api.IGeofencingApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Android.App.PendingIntent p1);

        /// <summary>
        /// The same erasure applies here: Java sees only java.util.List, and the C#
        /// IList&lt;String&gt; is what fixes the elements as strings.
        /// </summary>
        [Register ("removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Handler:Com.Elrevex.Android.Lost.Api.IGeofencingApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, IList<String> p1);
    }
}
