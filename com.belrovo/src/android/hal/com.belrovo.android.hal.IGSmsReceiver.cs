/*
 * Binds the Java GSmsReceiver. Start hands over a Java long and an IGMessageListener, whose
 * LastMessageFound and MessageReceived callbacks are declared in IGMessageListener. Stop takes no
 * arguments.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// The handler names in each connector string, such as GetStopHandler, are looked up on
	/// IGSmsReceiverInvoker.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSmsReceiver", "", "com.belrovo.android.hal.IGSmsReceiverInvoker")]
	public interface IGSmsReceiver : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsReceiver']/method[@name='start' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.belrovo.android.hal.GMessageListener']]"
		[Register ("start", "(JLcom/belrovo/android/hal/GMessageListener;)V", "GetStart_JLcom_belrovo_android_hal_GMessageListener_Handler:com.belrovo.android.hal.IGSmsReceiverInvoker, EnRouteApi.Android")]
		void Start (long p0, global::com.belrovo.android.hal.IGMessageListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSmsReceiver']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.android.hal.IGSmsReceiverInvoker, EnRouteApi.Android")]
		void Stop ();
	}
}
