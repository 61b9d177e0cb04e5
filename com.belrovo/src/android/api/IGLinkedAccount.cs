using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']"
	[Register("com/belrovo/android/api/GLinkedAccount", "", "com.belrovo.android.api.IGLinkedAccountInvoker")]
	public partial interface IGLinkedAccount : com.belrovo.android.core.GCommon
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getDisplayName' and count(parameter)=0]"
		string DisplayName {
			// All getters here are read-only; account changes go through IGLinkedAccountsManager.
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getError' and count(parameter)=0]"
		IGServerError Error {
			// Typed as the IGServerError interface from the
			// "()Lcom/belrovo/android/api/GServerError;" signature.
			[Register ("getError", "()Lcom/belrovo/android/api/GServerError;", "GetGetErrorHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// The id string is what the manager's GetAccount, Refresh(string, GPrimitive) and
			// Unlink take as their first argument.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getLogin' and count(parameter)=0]"
		int Login {
			// An int "()I" despite the name; its value meaning is defined by the native library.
			[Register ("getLogin", "()I", "GetGetLoginHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getState' and count(parameter)=0]"
		int State {
			// State and Status are two separate Java methods, each returning its own int.
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getStatus' and count(parameter)=0]"
		int Status {
			// Not an alias for State; it binds getStatus, not getState.
			[Register ("getStatus", "()I", "GetGetStatusHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// The account type is a string, not an int like State or Status.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccount']/method[@name='getUserName' and count(parameter)=0]"
		string UserName {
			// Separate from DisplayName; each binds its own Java getter.
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler:com.belrovo.android.api.IGLinkedAccountInvoker, EnRouteApi.Android")]
			get;
		}

	}
}
