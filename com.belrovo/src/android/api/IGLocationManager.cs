using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Location manager. It is responsible for providing location and information about the current state of location.
	/// </summary>
	[Register("com/belrovo/android/api/GLocationManager", "", "com.belrovo.android.api.IGLocationManagerInvoker")]
	public interface IGLocationManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns current profile that is used by GLocationManager.
		/// </summary>
		/// <returns>The current profile.</returns>
		global::com.belrovo.android.core.IGLocationProfile CurrentProfile {
			// The Register attribute binds this getter to the Java method getCurrentProfile. The
			// JNI signature "()Lcom/belrovo/android/core/GLocationProfile;" means it takes no
			// arguments and returns a GLocationProfile. Renaming the Java name or changing the
			// signature breaks the lookup at run time, not at compile time.
			[Register ("getCurrentProfile", "()Lcom/belrovo/android/core/GLocationProfile;", "GetGetCurrentProfileHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns true if it's filtering locations
		/// </summary>
		/// <returns>true if it's filtering locations</returns>
		bool IsFilteringEnabled {
			// The signature "()Z" means the Java method returns a boolean. The connector string
			// names the handler on IGLocationManagerInvoker in the EnRouteApi.Android assembly, so
			// it must stay in step with that invoker.
			[Register ("isFilteringEnabled", "()Z", "GetIsFilteringEnabledHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the current location (typically filtered location).
		/// </summary>
		/// <returns>The current location.</returns>
		global::com.belrovo.android.core.IGLocation Location {
			// This getter binds to getLocation, which returns a GLocation. The place search types
			// bind a method of the same name to a GLatLng instead, so the two return types are not
			// interchangeable.
			[Register ("getLocation", "()Lcom/belrovo/android/core/GLocation;", "GetGetLocationHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns location service state. Indicates whether location manager can
		/// or can't get new locations from GLocationProvider.
		/// </summary>
		/// <returns>State of location service</returns>
		int LocationState {
			// The state comes back as a raw Java int ("()I"), not a C# enum. Its values are
			// defined on the Java side, so compare against the SDK's own constants rather than
			// literal numbers.
			[Register ("getLocationState", "()I", "GetGetLocationStateHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Check if profiles are enabled.
		/// </summary>
		/// <returns>True if profiles are enabled.</returns>
		[Register ("areProfilesEnabled", "()Z", "GetAreProfilesEnabledHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		bool AreProfilesEnabled ();

		/// <summary>
		/// Enable or disable location filtering. Filtering will remove inaccurate location.
		/// </summary>
		/// <param name="p0">Indicates whether using location filtering</param>
		[Register ("enableFiltering", "(Z)V", "GetEnableFiltering_ZHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		void EnableFiltering (bool p0);

		/// <summary>
		/// Enable or disable profiles.
		/// </summary>
		/// <param name="p0">True to enable profiles.</param>
		[Register ("enableProfiles", "(Z)V", "GetEnableProfiles_ZHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		void EnableProfiles (bool p0);

		/// <summary>
		/// Returns a profile that will be applied for particular event.
		/// </summary>
		/// <param name="p0">Event that is specified by in-app flags.</param>
		/// <returns>The profile.</returns>
		[Register ("getProfile", "(I)Lcom/belrovo/android/core/GLocationProfile;", "GetGetProfile_IHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.IGLocationProfile GetProfile (int p0);

		/// <summary>
		/// Handles a geofence transition event.
		/// </summary>
		/// <param name="p0">Identifier of associated geofence.</param>
		/// <param name="p1">Transition event that occured while the device was passing through geofence boundaries.</param>
		[Register ("handleGeofence", "(Ljava/lang/String;I)V", "GetHandleGeofence_Ljava_lang_String_IHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		void HandleGeofence (string p0, int p1);

		/// <summary>
		/// Sets location provider to that was passed as argument.
		/// </summary>
		/// <param name="p0">The location provider.</param>
		[Register ("setLocationProvider", "(Lcom/belrovo/android/core/GLocationProvider;)V", "GetSetLocationProvider_Lcom_belrovo_android_core_GLocationProvider_Handler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		void SetLocationProvider (global::com.belrovo.android.core.IGLocationProvider p0);

		/// <summary>
		/// Sets proximity provider to that was passed as argument.
		/// </summary>
		/// <param name="p0">The proximity provider.</param>
		[Register ("setProximityProvider", "(Lcom/belrovo/android/core/GProximityProvider;)V", "GetSetProximityProvider_Lcom_belrovo_android_core_GProximityProvider_Handler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		void SetProximityProvider (global::com.belrovo.android.core.IGProximityProvider p0);

		/// <summary>
		/// Starts location manager.
		/// </summary>
		[Register ("startLocation", "()I", "GetStartLocationHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		int StartLocation ();

		/// <summary>
		/// Stops the location manager.
		/// </summary>
		[Register ("stopLocation", "(Z)I", "GetStopLocation_ZHandler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		int StopLocation (bool p0);

		/// <summary>
		/// Updates profile. If profile name is not specified, this profile will become default profile.
		/// </summary>
		/// <param name="p0">The profile</param>
		/// <returns>True if profile has been updated.</returns>
		[Register ("updateProfile", "(Lcom/belrovo/android/core/GLocationProfile;)Z", "GetUpdateProfile_Lcom_belrovo_android_core_GLocationProfile_Handler:com.belrovo.android.api.IGLocationManagerInvoker, EnRouteApi.Android")]
		bool UpdateProfile (global::com.belrovo.android.core.IGLocationProfile p0);

	}
}
