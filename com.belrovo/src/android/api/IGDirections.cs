/*
 * Read-only binding of a Java GDirections object that is also an event sink and listener. It
 * exposes two endpoints, several Java long time values, integer codes and an IGTrack.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GDirections", "", "com.belrovo.android.api.IGDirectionsInvoker")]
	public interface IGDirections : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		/// <summary>
		/// The JNI return type is the class GLatLng, but C# exposes the IGLatLng interface, so
		/// results are wrapped through that interface.
		/// </summary>
		global::com.belrovo.android.core.IGLatLng Destination {
			[Register ("getDestination", "()Lcom/belrovo/android/core/GLatLng;", "GetGetDestinationHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Eta and EtaTs are separate Java longs, and this binding does not define how they relate
		/// to each other.
		/// </summary>
		long Eta {
			[Register ("getEta", "()J", "GetGetEtaHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		long EtaTs {
			[Register ("getEtaTs", "()J", "GetGetEtaTsHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.core.IGLatLng Origin {
			[Register ("getOrigin", "()Lcom/belrovo/android/core/GLatLng;", "GetGetOriginHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		long RequestTime {
			[Register ("getRequestTime", "()J", "GetGetRequestTimeHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// State and TravelMode are plain Java ints. No enum is bound here, so callers compare raw
		/// numbers.
		/// </summary>
		int State {
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.IGTrack Track {
			[Register ("getTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetTrackHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}

		int TravelMode {
			[Register ("getTravelMode", "()I", "GetGetTravelModeHandler:com.belrovo.android.api.IGDirectionsInvoker, EnRouteApi.Android")] get;
		}
	}
}
