/*
 * Exposes the Java GMutex as a C# interface with two calls, Block and Unblock. Neither takes an
 * argument and both are bound to void Java methods (()V) through IGMutexInvoker.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// The first argument must match the Java class path exactly. Implementations must also satisfy
	/// the inherited GCommon contract.
	/// </summary>
	[Register ("com/belrovo/android/hal/GMutex", "", "com.belrovo.android.hal.IGMutexInvoker")]
	public interface IGMutex : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GMutex']/method[@name='block' and count(parameter)=0]"
		[Register ("block", "()V", "GetBlockHandler:com.belrovo.android.hal.IGMutexInvoker, EnRouteApi.Android")]
		void Block ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GMutex']/method[@name='unblock' and count(parameter)=0]"
		[Register ("unblock", "()V", "GetUnblockHandler:com.belrovo.android.hal.IGMutexInvoker, EnRouteApi.Android")]
		void Unblock ();
	}
}
