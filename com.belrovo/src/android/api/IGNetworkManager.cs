using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Network manager. It handles the connection to the server and provides information about push availability.
	/// </summary>
	[Register("com/belrovo/android/api/GNetworkManager", "", "com.belrovo.android.api.IGNetworkManagerInvoker")]
	public interface IGNetworkManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns true once we have received the response for our initial sync with the server.
		/// </summary>
		bool IsInitialDataReceived {
			// This is only a read of the sync status. Until it reports true, data that depends on
			// the initial server response may not be available yet.
			[Register ("isInitialDataReceived", "()Z", "GetIsInitialDataReceivedHandler:com.belrovo.android.api.IGNetworkManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns true if network error happened.
		/// </summary>
		/// <returns>True if network error happened.</returns>
		bool IsNetworkError {
			// The signature "()Z" means the Java method takes no arguments and returns a boolean.
			// The handler name in the connector string must match the one generated on
			// IGNetworkManagerInvoker.
			[Register ("isNetworkError", "()Z", "GetIsNetworkErrorHandler:com.belrovo.android.api.IGNetworkManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns informational value to push registration result.
		/// </summary>
		/// <returns>State of Push Registration.</returns>
		int PushAvailability {
			// The push registration result arrives as a plain Java int ("()I"). Its meaning comes
			// from the SDK's constants, so any mapping to names has to follow those constants.
			[Register ("getPushAvailability", "()I", "GetGetPushAvailabilityHandler:com.belrovo.android.api.IGNetworkManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Sends primitive to server.
		/// </summary>
		/// <param name="p0">Primitive to be sent to the server</param>
		/// <returns>True if queued.</returns>
		[Register ("issueHttpRequest", "(Lcom/belrovo/android/core/GPrimitive;)Z", "GetIssueHttpRequest_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGNetworkManagerInvoker, EnRouteApi.Android")]
		bool IssueHttpRequest (global::com.belrovo.android.core.GPrimitive p0);

	}
}
