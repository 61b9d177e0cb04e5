using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GAddress", "", "com.belrovo.android.api.IGAddressInvoker")]
	public interface IGAddress : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getCity' and count(parameter)=0]"
		string City {
			// Every address part is a read-only string bound to a Java getter with signature
			// "()Ljava/lang/String;". No setter is registered, so an address cannot be changed
			// through this interface.
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getCountry' and count(parameter)=0]"
		string Country {
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getLine1' and count(parameter)=0]"
		string Line1 {
			// Line1 and Line2 map to getLine1 and getLine2. Their handler names must stay
			// distinct, because the connector resolves handlers by name on IGAddressInvoker.
			[Register ("getLine1", "()Ljava/lang/String;", "GetGetLine1Handler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getLine2' and count(parameter)=0]"
		string Line2 {
			[Register ("getLine2", "()Ljava/lang/String;", "GetGetLine2Handler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getState' and count(parameter)=0]"
		string State {
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GAddress']/method[@name='getZip' and count(parameter)=0]"
		string Zip {
			// Zip is bound as a string, so postal codes with leading zeros or letters keep their
			// exact text.
			[Register ("getZip", "()Ljava/lang/String;", "GetGetZipHandler:com.belrovo.android.api.IGAddressInvoker, EnRouteApi.Android")] get;
		}

	}
}
