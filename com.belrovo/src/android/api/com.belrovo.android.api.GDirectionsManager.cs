/*
 * Binds a Java directions interface to .NET, covering device activity state, ETA query and travel
 * modes, activity recognition and a directions query. Each Register attribute ties a member to its
 * Java name, JNI signature and a connector handler in GDirectionsManagerInvoker, which the binding
 * runtime uses to route calls. Modes, activity and options are plain ints, and this interface puts
 * no limits on their values.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {

	[Register ("com/belrovo/android/api/GDirectionsManager", "", "com.belrovo.android.api.GDirectionsManagerInvoker")]
	public interface GDirectionsManager : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {


		int DeviceActivity {
			[Register ("getDeviceActivity", "()I", "GetGetDeviceActivityHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		/// <summary>
		/// The getter and setter are each registered on their own, to getEtaQueryMode and
		/// setEtaQueryMode.
		/// </summary>
		int EtaQueryMode {
			[Register ("getEtaQueryMode", "()I", "GetGetEtaQueryModeHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			get;
			[Register ("setEtaQueryMode", "(I)V", "GetSetEtaQueryMode_IHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			set;
		}

		bool IsActivityRecognitionEnabled {
			[Register ("isActivityRecognitionEnabled", "()Z", "GetIsActivityRecognitionEnabledHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		bool IsDeviceStationary {
			[Register ("isDeviceStationary", "()Z", "GetIsDeviceStationaryHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		/// <summary>
		/// This property has only a getter, so a new mode is set through setTravelMode.
		/// </summary>
		int TravelMode {
			[Register ("getTravelMode", "()I", "GetGetTravelModeHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		[Register ("enableActivityRecognition", "(Z)V", "GetEnableActivityRecognition_ZHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
		void EnableActivityRecognition (bool enable);

		/// <summary>
		/// Both points and the result cross the bridge as wrapped Java objects: GLatLng comes in as
		/// IGLatLng, and GDirections comes back as IGDirections.
		/// </summary>
		[Register ("queryDirections", "(Lcom/belrovo/android/core/GLatLng;Lcom/belrovo/android/core/GLatLng;I)Lcom/belrovo/android/api/GDirections;", "GetQueryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_IHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGDirections QueryDirections (global::com.belrovo.android.core.IGLatLng origin, global::com.belrovo.android.core.IGLatLng destination, int options);

		[Register ("setTravelMode", "(I)V", "GetsetTravelMode_IHandler:com.belrovo.android.api.GDirectionsManagerInvoker, EnRouteApi.Android")]
		void setTravelMode (int mode);

	}
}
