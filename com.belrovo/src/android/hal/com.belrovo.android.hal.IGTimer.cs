/*
 * Binds the Java GTimer with two void methods, Start and Stop, neither of which takes an argument.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// This interface exposes no interval and no callback. Only starting and stopping cross the
	/// boundary through IGTimerInvoker.
	/// </summary>
	[Register ("com/belrovo/android/hal/GTimer", "", "com.belrovo.android.hal.IGTimerInvoker")]
	public interface IGTimer : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GTimer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:com.belrovo.android.hal.IGTimerInvoker, EnRouteApi.Android")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GTimer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:com.belrovo.android.hal.IGTimerInvoker, EnRouteApi.Android")]
		void Stop ();
	}
}
