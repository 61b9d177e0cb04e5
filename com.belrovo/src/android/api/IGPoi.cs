using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GPoi - represents a location of interest or a point of interest. This primitive can be thought of as a
	/// stored location that is associated with a key.
	/// </summary>
	[Register("com/belrovo/android/api/GPoi", "", "com.belrovo.android.api.IGPoiInvoker")]
	public interface IGPoi : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the address for this POI, or null.
		/// </summary>
		global::com.belrovo.android.api.IGAddress Address {
			// Address is a structured GAddress. It is set through IGPoiBuilder.SetAddress.
			[Register ("getAddress", "()Lcom/belrovo/android/api/GAddress;", "GetGetAddressHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an application provided value representing this POI, or null.
		/// </summary>
		string ExternalId {
			// This value is set through IGPoiBuilder.SetExternalId. Its documentation says it may
			// be null.
			[Register ("getExternalId", "()Ljava/lang/String;", "GetGetExternalIdHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an id for the POI.
		/// </summary>
		string Id {
			// IGPoiBuilder has no setter for Id. IGPoiManager.FindPoiById looks a POI up by this
			// value.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns a label representing the POI.
		/// </summary>
		string Label {
			// This value is set through IGPoiBuilder.SetLabel.
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the physical location of the POI.
		/// </summary>
		global::com.belrovo.android.core.IGLatLng Location {
			// The location is a GLatLng and is set through IGPoiBuilder.SetLocation.
			[Register ("getLocation", "()Lcom/belrovo/android/core/GLatLng;", "GetGetLocationHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns an application extended name, or null.
		/// </summary>
		string Name {
			// This value is set through IGPoiBuilder.SetName. Its documentation says it may be
			// null.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the provider id of this POI.
		/// </summary>
		string ProviderId {
			// This value is set through IGPoiBuilder.SetProviderId.
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler:com.belrovo.android.api.IGPoiInvoker, EnRouteApi.Android")] get;
		}

	}
}
