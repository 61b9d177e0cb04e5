using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// Both methods have the signature "(I)I": they take an int and return an int. GetString
	/// therefore yields an int, not text.
	/// </summary>
	[Register ("com/belrovo/android/hal/GResourceGateway", "", "com.belrovo.android.hal.IGResourceGatewayInvoker")]
	public interface IGResourceGateway : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GResourceGateway']/method[@name='getDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDrawable", "(I)I", "GetGetDrawable_IHandler:com.belrovo.android.hal.IGResourceGatewayInvoker, EnRouteApi.Android")]
		int GetDrawable (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GResourceGateway']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getString", "(I)I", "GetGetString_IHandler:com.belrovo.android.hal.IGResourceGatewayInvoker, EnRouteApi.Android")]
		int GetString (int p0);
	}
}
