/*
 * Binds a Java settings interface with one call that checks location settings for a
 * LocationSettingsRequest. Like the other API interfaces, it takes an ILostApiClient first and
 * returns a PendingResult rather than the answer itself.
 */
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {
	[Register ("com/elrevex/android/lost/api/SettingsApi", "", "Com.Elrevex.Android.Lost.Api.ISettingsApiInvoker")]
	public interface ISettingsApi : global::Android.Runtime.IJavaObject {
		[Register ("checkLocationSettings", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationSettingsRequest;)Lcom/elrevex/android/lost/api/PendingResult;", "GetCheckLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_Handler:Com.Elrevex.Android.Lost.Api.ISettingsApiInvoker, PrivaRix")]
		global::Com.Elrevex.Android.Lost.Api.PendingResult CheckLocationSettings (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationSettingsRequest p1);
	}
}
