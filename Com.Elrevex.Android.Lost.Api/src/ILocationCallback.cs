/*
 * Lets C# code receive location data from Java through two callbacks, one that carries a
 * LocationAvailability and one that carries a LocationResult. An implementation is passed to the
 * LocationCallback overloads of RequestLocationUpdates and RemoveLocationUpdates in
 * IFusedLocationProviderApi.
 */
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {
    [Register ("com/elrevex/android/lost/api/LocationCallback", "", "Com.Elrevex.Android.Lost.Api.ILocationCallbackInvoker")]
    public interface ILocationCallback : global::Android.Runtime.IJavaObject {

        [Register ("onLocationAvailability", "(Lcom/elrevex/android/lost/api/LocationAvailability;)V", "GetOnLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_Handler:Com.Elrevex.Android.Lost.Api.ILocationCallbackInvoker, PrivaRix")]
        void OnLocationAvailability (global::Com.Elrevex.Android.Lost.Api.LocationAvailability p0);

        [Register ("onLocationResult", "(Lcom/elrevex/android/lost/api/LocationResult;)V", "GetOnLocationResult_Lcom_elrevex_android_lost_api_LocationResult_Handler:Com.Elrevex.Android.Lost.Api.ILocationCallbackInvoker, PrivaRix")]
        void OnLocationResult (global::Com.Elrevex.Android.Lost.Api.LocationResult p0);
    }
}
