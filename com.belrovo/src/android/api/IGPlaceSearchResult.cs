using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// A single place search result is a read-only view: every member is a getter. The results are
	/// reached through the Results array of IGPlaceSearchResults.
	/// </summary>
	[Register("com/belrovo/android/api/GPlaceSearchResult", "", "com.belrovo.android.api.IGPlaceSearchResultInvoker")]
	public interface IGPlaceSearchResult : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the address of the location that was returned.
		/// </summary>
		/// <returns>Physical address of this place.</returns>
		string Address {
			// This getter binds to the Java method getAddress. It returns a String, unlike
			// IGPoi.Address, which returns a GAddress object.
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an icon representing the location, or null.
		/// </summary>
		/// <returns>Icon to represent this place.</returns>
		global::com.belrovo.android.api.IGImage Icon {
			// The icon is typed as GImage from the api package. Because the documentation says it
			// may be null, callers must check for null before use.
			[Register ("getIcon", "()Lcom/belrovo/android/api/GImage;", "GetGetIconHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the location for this search result.
		/// </summary>
		/// <returns>Location for this place.</returns>
		global::com.belrovo.android.core.IGLatLng Location {
			// The signature returns a GLatLng, the same Java type that Search takes as its
			// location argument.
			[Register ("getLocation", "()Lcom/belrovo/android/core/GLatLng;", "GetGetLocationHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the name of the location that was returned.
		/// </summary>
		/// <returns>Name of this place.</returns>
		string Name {
			// The name is returned as a Java String mapped to a C# string. The JNI signature
			// "()Ljava/lang/String;" must stay exactly as written for the binding to resolve.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an array of phone number types, or null.
		/// </summary>
		/// <returns>Types for the phone numbers, or null.</returns>
		global::com.belrovo.android.core.GArray PhoneNumberTypes {
			// This array is separate from PhoneNumbers. Its documentation says either array may be
			// null, so each must be checked for null separately before indexing.
			[Register ("getPhoneNumberTypes", "()Lcom/belrovo/android/core/GArray;", "GetGetPhoneNumberTypesHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an array of phonenumbers, or null.
		/// </summary>
		/// <returns>Phone numbers for this place, or null.</returns>
		global::com.belrovo.android.core.GArray PhoneNumbers {
			// Entries come back as GArray elements typed as Java.Lang.Object. Reading one through
			// at requires a cast.
			[Register ("getPhoneNumbers", "()Lcom/belrovo/android/core/GArray;", "GetGetPhoneNumbersHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the URL, or empty.
		/// </summary>
		/// <returns>URL for this place.</returns>
		string Url {
			// This getter returns a Java String. Its documentation says "or empty" rather than "or
			// null", so callers can test for an empty string.
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.api.IGPlaceSearchResultInvoker, EnRouteApi.Android")] get;
		}

	}
}
