using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GXoAListeners are used by the SDK to determine which tickets to monitor for XoA failures.
	/// </summary>
	[Register("com/belrovo/android/api/GXoAListener", "", "com.belrovo.android.api.IGXoAListenerInvoker")]
	public interface IGXoAListener : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// This method is used by the sdk to determine whether or not to monitor the ticket for XoA failures
		/// </summary>
		/// <param name="p0">Ticket that would need monitoring for possible XoA failure</param>
		/// <returns>Whether or not the ticket should be monitored</returns>
		[Register ("shouldMonitorTicket", "(Lcom/belrovo/android/api/GTicket;)Z", "GetShouldMonitorTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGXoAListenerInvoker, EnRouteApi.Android")]
		bool ShouldMonitorTicket (global::com.belrovo.android.api.GTicket p0);

	}
}
