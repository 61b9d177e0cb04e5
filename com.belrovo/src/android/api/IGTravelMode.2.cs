using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Represents a travel mode.
	/// </summary>
	[Register("com/belrovo/android/api/GTravelMode", "", "com.belrovo.android.api.IGTravelModeInvoker")]
	public partial interface IGTravelMode : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.IGPersistable
	{
		/// <summary>
		/// Returns the travel mode integer value that this object represents.
		/// </summary>
		int Mode {
			// Mode is a raw Java int. Its meaning comes from SDK constants.
			[Register ("getMode", "()I", "GetGetModeHandler:com.belrovo.android.api.IGTravelModeInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the setting primitive for this travel mode.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive Settings {
			// Settings is typed as a GPrimitive. That is the same type
			// IGNetworkManager.IssueHttpRequest sends.
			[Register ("getSettings", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetSettingsHandler:com.belrovo.android.api.IGTravelModeInvoker, EnRouteApi.Android")] get;
		}

	}
}
