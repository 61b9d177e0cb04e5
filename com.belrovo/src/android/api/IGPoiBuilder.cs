using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GPoiBuilder - represents a builder to create a POI instance
	/// </summary>
	[Register("com/belrovo/android/api/GPoiBuilder", "", "com.belrovo.android.api.IGPoiBuilderInvoker")]
	public interface IGPoiBuilder : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// The POI instance being built
		/// </summary>
		global::com.belrovo.android.api.IGPoi Poi {
			// This getter returns the POI being built. Each builder setter is void, so the setters
			// cannot be chained and results are read back through this getter.
			[Register ("getPoi", "()Lcom/belrovo/android/api/GPoi;", "GetGetPoiHandler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Sets the address for the POI.
		/// </summary>
		/// <param name="p0">Address to be set</param>
		[Register ("setAddress", "(Lcom/belrovo/android/api/GAddress;)V", "GetSetAddress_Lcom_belrovo_android_api_GAddress_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetAddress (global::com.belrovo.android.api.IGAddress p0);

		/// <summary>
		/// Sets the external Id for the POI.
		/// </summary>
		/// <param name="p0">External Id to be set</param>
		[Register ("setExternalId", "(Ljava/lang/String;)V", "GetSetExternalId_Ljava_lang_String_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetExternalId (string p0);

		/// <summary>
		/// Sets the label to display for the POI.
		/// </summary>
		/// <param name="p0">Label to be displayed</param>
		[Register ("setLabel", "(Ljava/lang/String;)V", "GetSetLabel_Ljava_lang_String_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetLabel (string p0);

		/// <summary>
		/// Sets the location for the POI.
		/// </summary>
		/// <param name="p0">Location to be set</param>
		[Register ("setLocation", "(Lcom/belrovo/android/core/GLatLng;)V", "GetSetLocation_Lcom_belrovo_android_core_GLatLng_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetLocation (global::com.belrovo.android.core.IGLatLng p0);

		/// <summary>
		/// Sets the name for the POI.
		/// </summary>
		/// <param name="p0">Name to be set</param>
		[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetName (string p0);

		/// <summary>
		/// Sets the provider Id for the POI.
		/// </summary>
		/// <param name="p0">Provider Id to be set</param>
		[Register ("setProviderId", "(Ljava/lang/String;)V", "GetSetProviderId_Ljava_lang_String_Handler:com.belrovo.android.api.IGPoiBuilderInvoker, EnRouteApi.Android")]
		void SetProviderId (string p0);

	}
}
