using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// A place search returns a place search results object which has the results of the search.
	/// </summary>
	[Register("com/belrovo/android/api/GPlaceSearchResults", "", "com.belrovo.android.api.IGPlaceSearchResultsInvoker")]
	public interface IGPlaceSearchResults : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the place search request object.
		/// </summary>
		/// <returns>GPlaceSearchRequest object</returns>
		global::com.belrovo.android.api.IGPlaceSearchRequest Request {
			// The results object carries the request that produced it. Through Request.Context, a
			// result can be tied back to the original Search call.
			[Register ("getRequest", "()Lcom/belrovo/android/api/GPlaceSearchRequest;", "GetGetRequestHandler:com.belrovo.android.api.IGPlaceSearchResultsInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an array of results.
		/// </summary>
		global::com.belrovo.android.core.GArray Results {
			// The results are a GArray. Use GArray.length and GArray.at to iterate over them, or
			// use the Java Iterable that GArray extends.
			[Register ("getResults", "()Lcom/belrovo/android/core/GArray;", "GetGetResultsHandler:com.belrovo.android.api.IGPlaceSearchResultsInvoker, EnRouteApi.Android")] get;
		}

	}
}
