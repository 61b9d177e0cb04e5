using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']"
	[Register("com/belrovo/android/api/GImage", "", "com.belrovo.android.api.IGImageInvoker")]
	public partial interface IGImage : IGEventSink, com.belrovo.android.core.GCommon
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']/method[@name='getDrawable' and count(parameter)=0]"
		com.belrovo.android.core.IGDrawable Drawable {
			// Declared with the core IGDrawable interface while the Java signature names the class
			// GDrawable; the binding maps the one onto the other.
			[Register ("getDrawable", "()Lcom/belrovo/android/core/GDrawable;", "GetGetDrawableHandler:com.belrovo.android.api.IGImageInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']/method[@name='getState' and count(parameter)=0]"
		int State {
			// Same Java name getState as on other interfaces, kept apart by the invoker named in
			// the connector.
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGImageInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']/method[@name='getUrl' and count(parameter)=0]"
		string Url {
			// Read-only URL string; loading is a separate step through Load and Unload, which
			// return bool.
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.api.IGImageInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()Z", "GetLoadHandler:com.belrovo.android.api.IGImageInvoker, EnRouteApi.Android")]
		bool Load ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GImage']/method[@name='unload' and count(parameter)=0]"
		[Register ("unload", "()Z", "GetUnloadHandler:com.belrovo.android.api.IGImageInvoker, EnRouteApi.Android")]
		bool Unload ();

	}
}
