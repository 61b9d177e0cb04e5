using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Manages the list of GTriggers owned and maintained by the client.
	/// </summary>
	[Register("com/belrovo/android/api/GTriggersManager", "", "com.belrovo.android.api.IGTriggersManagerInvoker")]
	public interface IGTriggersManager : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the array of client side triggers.
		/// </summary>
		global::com.belrovo.android.core.GArray LocalTriggers {
			// The local triggers are returned as a GArray of Java.Lang.Object. Cast each element
			// to IGTrigger.
			[Register ("getLocalTriggers", "()Lcom/belrovo/android/core/GArray;", "GetGetLocalTriggersHandler:com.belrovo.android.api.IGTriggersManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Adds a client side trigger to the manager.
		/// </summary>
		/// <param name="p0">Trigger to be added</param>
		[Register ("addLocalTrigger", "(Lcom/belrovo/android/api/GTrigger;)V", "GetAddLocalTrigger_Lcom_belrovo_android_api_GTrigger_Handler:com.belrovo.android.api.IGTriggersManagerInvoker, EnRouteApi.Android")]
		void AddLocalTrigger (global::com.belrovo.android.api.IGTrigger p0);

		/// <summary>
		/// Removes a client side trigger from the manager.
		/// </summary>
		/// <param name="p0">Trigger to be removed</param>
		[Register ("removeLocalTrigger", "(Lcom/belrovo/android/api/GTrigger;)V", "GetRemoveLocalTrigger_Lcom_belrovo_android_api_GTrigger_Handler:com.belrovo.android.api.IGTriggersManagerInvoker, EnRouteApi.Android")]
		void RemoveLocalTrigger (global::com.belrovo.android.api.IGTrigger p0);

	}
}
