/*
 * Binds the Java GPhoneHistoryProvider. SetLookback sends one Java long (J), and CallLog reads a
 * GArray back through a property that only has a getter.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// The runtime looks up the invoker named in the third argument, so renaming
	/// IGPhoneHistoryProviderInvoker breaks that lookup.
	/// </summary>
	[Register ("com/belrovo/android/hal/GPhoneHistoryProvider", "", "com.belrovo.android.hal.IGPhoneHistoryProviderInvoker")]
	public interface IGPhoneHistoryProvider : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GPhoneHistoryProvider']/method[@name='setLookback' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setLookback", "(J)V", "GetSetLookback_JHandler:com.belrovo.android.hal.IGPhoneHistoryProviderInvoker, EnRouteApi.Android")]
		void SetLookback (long p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GPhoneHistoryProvider']"
		com.belrovo.android.core.GArray CallLog {
			// getCallLog has no matching setter here, so CallLog is read-only from C#. Its GArray
			// type comes from com/belrovo/android/core.
			[Register ("getCallLog", "()Lcom/belrovo/android/core/GArray;", "GetGetCallLogHandler:com.belrovo.android.hal.IGPhoneHistoryProviderInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
