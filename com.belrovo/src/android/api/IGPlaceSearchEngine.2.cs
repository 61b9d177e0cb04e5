using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// A place search engine is used to provide results given a location, search term and
	/// optional object to be passed through the async handling.
	/// </summary>
	[Register("com/belrovo/android/api/GPlaceSearchEngine", "", "com.belrovo.android.api.IGPlaceSearchEngineInvoker")]
	public interface IGPlaceSearchEngine : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Asynchronous place search.
		/// </summary>
		/// <param name="p0">Search term</param>
		/// <param name="p1">Location for the search</param>
		/// <param name="p2">Arbitrary object associated with the search</param>
		/// <returns>GPlaceSearchRequest object</returns>
		[Register ("search", "(Ljava/lang/String;Lcom/belrovo/android/core/GLatLng;Ljava/lang/Object;)Lcom/belrovo/android/api/GPlaceSearchRequest;", "GetSearch_Ljava_lang_String_Lcom_belrovo_android_core_GLatLng_Ljava_lang_Object_Handler:com.belrovo.android.api.IGPlaceSearchEngineInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGPlaceSearchRequest Search (string p0, global::com.belrovo.android.core.IGLatLng p1, global::Java.Lang.Object p2);

	}
}
