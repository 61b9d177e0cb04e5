using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GAction", "", "com.belrovo.android.api.IGActionInvoker")]
	public interface IGAction : global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']/method[@name='getHeaders' and count(parameter)=0]"
		global::com.belrovo.android.core.GPrimitive Headers {
			// Headers and Json are both core.GPrimitive values. The signature must keep the full
			// package path com/belrovo/android/core, because that path is how the Java class is
			// found.
			[Register ("getHeaders", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetHeadersHandler:com.belrovo.android.api.IGActionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']/method[@name='getJson' and count(parameter)=0]"
		global::com.belrovo.android.core.GPrimitive Json {
			[Register ("getJson", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetJsonHandler:com.belrovo.android.api.IGActionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']/method[@name='getMethod' and count(parameter)=0]"
		string Method {
			// Method, Type and Url come back as Java strings. Each property is read-only because
			// only a getter is registered.
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler:com.belrovo.android.api.IGActionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']/method[@name='getType' and count(parameter)=0]"
		string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:com.belrovo.android.api.IGActionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAction']/method[@name='getUrl' and count(parameter)=0]"
		string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.api.IGActionInvoker, EnRouteApi.Android")] get;
		}

	}
}
