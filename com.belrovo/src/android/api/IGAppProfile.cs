/*
 * Binds the Java interface com/belrovo/android/api/GAppProfile to C#, so Java objects can be used
 * through this interface. Each getter is registered with a Java method name, a JNI signature and a
 * handler method in IGAppProfileInvoker. IGApplication extends this interface and adds its own
 * methods.
 */
using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAppProfile']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GAppProfile", "", "com.belrovo.android.api.IGAppProfileInvoker")]
	public interface IGAppProfile : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::com.belrovo.android.core.IGPersistable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAppProfile']/method[@name='getIcon' and count(parameter)=0]"
		global::com.belrovo.android.api.IGImage Icon {
			// The C# type is IGImage, but the signature names the Java class GImage, because JNI
			// signatures use Java names.
			[Register ("getIcon", "()Lcom/belrovo/android/api/GImage;", "GetGetIconHandler:com.belrovo.android.api.IGAppProfileInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAppProfile']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// GUser also registers getId, but its handler is found in GUserInvoker, so the two do
			// not clash.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGAppProfileInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAppProfile']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGAppProfileInvoker, EnRouteApi.Android")] get;
		}

	}
}
