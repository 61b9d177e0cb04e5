/*
 * Declares the managed face of a Java location-provider interface, so C# code can call its methods
 * on an object that lives in the Java VM. Those methods read the last location, check
 * availability, start and stop location updates, and drive mock locations. Every method takes an
 * ILostApiClient first. All but the two query methods return a PendingResult instead of a value,
 * so callers learn the outcome through that object, either by waiting with Await or by setting a
 * result callback. Each Register attribute pairs a member with its Java name and JNI signature,
 * and a signature that does not match the Java method fails when the method is looked up at run
 * time.
 */
using Android.Locations;
using Android.OS;
using Android.App;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {
    /// <summary>
    /// The first argument is the Java type path with slashes. The last argument names the invoker
    /// type that wraps a Java object implementing this interface when that object reaches managed
    /// code without a C# class of its own.
    /// </summary>
    [Register ("com/elrevex/android/lost/api/FusedLocationProviderApi", "", "Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker")]
    public interface IFusedLocationProviderApi : IJavaObject {
        /// <summary>
        /// Returns a Location directly rather than a PendingResult. In a JNI signature the part in
        /// parentheses lists the parameter types and the part after it is the return type, so this
        /// one reads (LostApiClient) returning Location.
        /// </summary>
        [Register ("getLastLocation", "(Lcom/elrevex/android/lost/api/LostApiClient;)Landroid/location/Location;", "GetGetLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        Location GetLastLocation (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0);

        /// <summary>
        /// Like GetLastLocation, this is a query whose value comes back directly instead of through
        /// a PendingResult.
        /// </summary>
        [Register ("getLocationAvailability", "(Lcom/elrevex/android/lost/api/LostApiClient;)Lcom/elrevex/android/lost/api/LocationAvailability;", "GetGetLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        LocationAvailability GetLocationAvailability (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0);

        /// <summary>
        /// The three RemoveLocationUpdates overloads share one Java name and differ only in their
        /// second parameter: a PendingIntent, a LocationCallback or a LocationListener. Both the
        /// JNI signature and the connector name spell out the parameter types, so each overload
        /// binds to its own Java method.
        /// </summary>
        [Register ("removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Android.App.PendingIntent p1);

        [Register ("removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationCallback;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.ILocationCallback p1);

        [Register ("removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationListener;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.ILocationListener p1);

        /// <summary>
        /// Four RequestLocationUpdates overloads follow, each taking a LocationRequest second and
        /// then a delivery target. The Looper variants add an Android Looper, which selects the
        /// thread whose message queue the updates are posted to.
        /// </summary>
        [Register ("requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, LocationRequest p1, global::Android.App.PendingIntent p2);

        [Register ("requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationCallback;Landroid/os/Looper;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationCallback p2, Looper p3);

        [Register ("requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationListener;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationListener p2);

        /// <summary>
        /// Same as the listener overload above, plus a Looper. The extra Landroid/os/Looper; in the
        /// signature is the only thing that tells the two apart.
        /// </summary>
        [Register ("requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationListener;Landroid/os/Looper;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationListener p2, Looper p3);

        [Register ("setMockLocation", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/location/Location;)Lcom/elrevex/android/lost/api/PendingResult;", "GetSetMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockLocation (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, Location p1);

        /// <summary>
        /// Z in the JNI signature is the Java boolean, so p1 travels as a plain value with no
        /// object conversion.
        /// </summary>
        [Register ("setMockMode", "(Lcom/elrevex/android/lost/api/LostApiClient;Z)Lcom/elrevex/android/lost/api/PendingResult;", "GetSetMockMode_Lcom_elrevex_android_lost_api_LostApiClient_ZHandler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockMode (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, bool p1);

        /// <summary>
        /// Takes a Java.IO.File rather than a .NET path string, so callers must wrap a path in
        /// Java.IO.File before calling.
        /// </summary>
        [Register ("setMockTrace", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/io/File;)Lcom/elrevex/android/lost/api/PendingResult;", "GetSetMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_Handler:Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApiInvoker, PrivaRix")]
        global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockTrace (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, Java.IO.File p1);
    }
}
