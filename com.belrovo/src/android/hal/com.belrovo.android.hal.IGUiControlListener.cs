/*
 * Declares the Java callback interface GUiControlListener with two void notifications, OnCancelled
 * and OnCompleted, neither of which takes an argument.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// The Java names onCancelled and onCompleted keep their on- prefix. The handler names
	/// GetOnCancelledHandler and GetOnCompletedHandler on IGUiControlListenerInvoker follow that
	/// spelling.
	/// </summary>
	[Register ("com/belrovo/android/hal/GUiControlListener", "", "com.belrovo.android.hal.IGUiControlListenerInvoker")]
	public interface IGUiControlListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GUiControlListener']/method[@name='onCancelled' and count(parameter)=0]"
		[Register ("onCancelled", "()V", "GetOnCancelledHandler:com.belrovo.android.hal.IGUiControlListenerInvoker, EnRouteApi.Android")]
		void OnCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GUiControlListener']/method[@name='onCompleted' and count(parameter)=0]"
		[Register ("onCompleted", "()V", "GetOnCompletedHandler:com.belrovo.android.hal.IGUiControlListenerInvoker, EnRouteApi.Android")]
		void OnCompleted ();
	}
}
