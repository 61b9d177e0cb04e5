using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// All of this interface's POI operations take GPoi instances. The Java signatures use
	/// com/belrovo/android/api/GPoi throughout.
	/// </summary>
	[Register("com/belrovo/android/api/GPoiManager", "", "com.belrovo.android.api.IGPoiManagerInvoker")]
	public interface IGPoiManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns true if poi manager has been synced or not
		/// </summary>
		bool IsSynced {
			// The signature "()Z" means the method returns a boolean. Read the Pois list together
			// with this flag to know whether it reflects a completed sync.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the a list of POIs.
		/// </summary>
		/// <returns>List of POIs</returns>
		global::com.belrovo.android.core.GArray Pois {
			// The list is returned as a GArray whose elements are Java.Lang.Object. Cast each one
			// to IGPoi after reading it.
			[Register ("getPois", "()Lcom/belrovo/android/core/GArray;", "GetGetPoisHandler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Adds the POI to the list of POIs
		/// </summary>
		/// <param name="p0">The poi to be added</param>
		[Register ("addPoi", "(Lcom/belrovo/android/api/GPoi;)V", "GetAddPoi_Lcom_belrovo_android_api_GPoi_Handler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")]
		void AddPoi (global::com.belrovo.android.api.IGPoi p0);

		/// <summary>
		/// Finds POI whose id matched. Otherwise, returns null.
		/// </summary>
		/// <param name="p0">Id of POI to be found</param>
		/// <returns>POI with specified Id</returns>
		[Register ("findPoiById", "(Ljava/lang/String;)Lcom/belrovo/android/api/GPoi;", "GetFindPoiById_Ljava_lang_String_Handler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGPoi FindPoiById (string p0);

		/// <summary>
		/// Removes POI from the POI list.
		/// </summary>
		/// <param name="p0">POI to be removed</param>
		[Register ("removePoi", "(Lcom/belrovo/android/api/GPoi;)V", "GetRemovePoi_Lcom_belrovo_android_api_GPoi_Handler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")]
		void RemovePoi (global::com.belrovo.android.api.IGPoi p0);

		/// <summary>
		/// Updates POI in the POI list.
		/// </summary>
		/// <param name="p0">New POI </param>
		/// <param name="p1">Old POI </param>
		[Register ("updatePoi", "(Lcom/belrovo/android/api/GPoi;Lcom/belrovo/android/api/GPoi;)V", "GetUpdatePoi_Lcom_belrovo_android_api_GPoi_Lcom_belrovo_android_api_GPoi_Handler:com.belrovo.android.api.IGPoiManagerInvoker, EnRouteApi.Android")]
		void UpdatePoi (global::com.belrovo.android.api.IGPoi p0, global::com.belrovo.android.api.IGPoi p1);

	}
}
