/*
 * Exposes a Java session-manager interface to C# through Xamarin.Android bindings, so managed code
 * can read its started flag and session array, ask whether any session is active, look a session
 * up by a long id, refresh, and update a session's tasks with a vector. Each member's Register
 * attribute pairs a Java method name and JNI signature with a connector on
 * IGSessionManagerInvoker, which dispatches calls across the Java boundary. The interface also
 * inherits the source, listener and common contracts, plus IJavaObject, so every implementation is
 * backed by a Java object.
 */
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GSessionManager", "", "com.belrovo.enroute.android.api.IGSessionManagerInvoker")]
	public partial interface IGSessionManager : global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/property[starts-with(@name, 'is') and substring(@name, 3, 0) != 'is']/getter[1]"
		bool IsStarted {
			// The JNI signature "()Z" means the Java isStarted method takes no arguments and
			// returns a boolean. The third argument names the connector method and the
			// EnRouteApi.Android assembly holding it, which the runtime uses to wire a Java-side
			// implementation to this getter.
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/property[@name='Sessions']/getter[1]"
		global::com.belrovo.android.core.GArray Sessions {
			// The binding maps the Java getter getSessions to the C# property Sessions. In its JNI
			// signature, "L...;" is the object-type form, so the getter returns a
			// com.belrovo.android.core.GArray instance.
			[global::Android.Runtime.Register ("getSessions", "()Lcom/belrovo/android/core/GArray;", "GetGetSessionsHandler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/method[@name='anyActiveSessions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("anyActiveSessions", "()Z", "GetAnyActiveSessionsHandler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
		bool AnyActiveSessions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/method[@name='findSessionById' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("findSessionById", "(J)Lcom/belrovo/enroute/android/api/GSession;", "GetFindSessionById_JHandler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.IGSession FindSessionById (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/method[@name='refresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GSessionManager']/method[@name='updateSessionTasks' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GSession'] and parameter[2][@type='com.belrovo.android.hal.GVector']]"
		[global::Android.Runtime.Register ("updateSessionTasks", "(Lcom/belrovo/enroute/android/api/GSession;Lcom/belrovo/android/hal/GVector;)V", "GetUpdateSessionTasks_Lcom_belrovo_enroute_android_api_GSession_Lcom_belrovo_android_hal_GVector_Handler:com.belrovo.enroute.android.api.IGSessionManagerInvoker, EnRouteApi.Android")]
		void UpdateSessionTasks (global::com.belrovo.enroute.android.api.IGSession p0, global::com.belrovo.android.hal.GVector p1);
		
	}
}
