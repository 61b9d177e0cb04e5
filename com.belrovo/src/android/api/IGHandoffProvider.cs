using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']"
	[Register("com/belrovo/android/api/GHandoffProvider", "", "com.belrovo.android.api.IGHandoffProviderInvoker")]
	public partial interface IGHandoffProvider : com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='getDisabledTicketFields' and count(parameter)=0]"
		int DisabledTicketFields {
			// Returned as an int from "()I"; any bit or flag meaning lives in the native library,
			// not in this binding.
			[Register ("getDisabledTicketFields", "()I", "GetGetDisabledTicketFieldsHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='isEnabled' and count(parameter)=0]"
		bool IsEnabled {
			// Each "is" getter binds a Java boolean method with signature "()Z"; the Java name
			// must keep its "is" prefix for the lookup to resolve.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='isForceable' and count(parameter)=0]"
		bool IsForceable {
			// Read-only, and no setter is bound anywhere on this interface.
			[Register ("isForceable", "()Z", "GetIsForceableHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='isHandoffAllowed' and count(parameter)=0]"
		bool IsHandoffAllowed {
			// AllowHandoff is the only bound mutator here; no bound method turns this value back
			// off.
			[Register ("isHandoffAllowed", "()Z", "GetIsHandoffAllowedHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='isHandoffAvailable' and count(parameter)=0]"
		bool IsHandoffAvailable {
			// A separate Java method from isHandoffAllowed, so the two flags are read
			// independently and can differ.
			[Register ("isHandoffAvailable", "()Z", "GetIsHandoffAvailableHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='getProviderId' and count(parameter)=0]"
		string ProviderId {
			// Strings cross JNI as java.lang.String and are marshalled to managed strings on each
			// call, so repeated reads each make a native call.
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='allowHandoff' and count(parameter)=0]"
		[Register ("allowHandoff", "()V", "GetAllowHandoffHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
		void AllowHandoff ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHandoffProvider']/method[@name='getActionUri' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getActionUri", "(I)Ljava/lang/String;", "GetGetActionUri_IHandler:com.belrovo.android.api.IGHandoffProviderInvoker, EnRouteApi.Android")]
		string GetActionUri (int p0);

	}
}
