using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// A place search request object that is returned by the Search method. This object can be used
	/// to access attributes that were passed in.
	/// </summary>
	[Register("com/belrovo/android/api/GPlaceSearchRequest", "", "com.belrovo.android.api.IGPlaceSearchRequestInvoker")]
	public interface IGPlaceSearchRequest : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the context object that was associated with the search, or null.
		/// </summary>
		global::Java.Lang.Object Context {
			// Context returns whatever object was passed as the third argument to
			// IGPlaceSearchEngine.Search. That lets a caller match asynchronous results back to
			// the request that produced them.
			[Register ("getContext", "()Ljava/lang/Object;", "GetGetContextHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the location associated with the search.
		/// </summary>
		global::com.belrovo.android.core.IGLatLng Location {
			// This is the search location passed to Search, returned as a GLatLng. It is not a
			// GLocation, so it is not interchangeable with IGLocationManager.Location.
			[Register ("getLocation", "()Lcom/belrovo/android/core/GLatLng;", "GetGetLocationHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the search term.
		/// </summary>
		string SearchTerm {
			// The search term is the first argument of Search. It is typed as a Java String in the
			// signature "()Ljava/lang/String;".
			[Register ("getSearchTerm", "()Ljava/lang/String;", "GetGetSearchTermHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")] get;
		}

	}
}
