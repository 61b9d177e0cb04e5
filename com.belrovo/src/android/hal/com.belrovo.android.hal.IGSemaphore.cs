/*
 * Binds the Java GSemaphore with two void methods: Acquire, which takes nothing, and Notify, which
 * passes one Java int (I).
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// Notify maps to a Java method named notify with signature (I)V. That signature is what sets
	/// it apart from the argument-less notify() every Java object has.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSemaphore", "", "com.belrovo.android.hal.IGSemaphoreInvoker")]
	public interface IGSemaphore : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSemaphore']/method[@name='acquire' and count(parameter)=0]"
		[Register ("acquire", "()V", "GetAcquireHandler:com.belrovo.android.hal.IGSemaphoreInvoker, EnRouteApi.Android")]
		void Acquire ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSemaphore']/method[@name='notify' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notify", "(I)V", "GetNotify_IHandler:com.belrovo.android.hal.IGSemaphoreInvoker, EnRouteApi.Android")]
		void Notify (int p0);
	}
}
