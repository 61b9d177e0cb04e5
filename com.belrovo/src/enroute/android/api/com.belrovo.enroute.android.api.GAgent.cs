using Android.Runtime;
using System;

namespace com.belrovo.enroute.android.api {

	/// <summary>
	/// Binds to com/belrovo/enroute/android/api/GAgent. getEmail, getId and getName stay as
	/// lower-case methods rather than properties. Their Handler names ("GetgetEmailHandler" and the
	/// like) depend on that spelling.
	/// </summary>
	[Register ("com/belrovo/enroute/android/api/GAgent", "", "com.belrovo.enroute.android.api.GAgentInvoker")]
	public interface GAgent : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']/method[@name='asPrimitive' and count(parameter)=0]"
		[Register ("asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;", "GetAsPrimitiveHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive AsPrimitive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']/method[@name='getEmail' and count(parameter)=0]"
		[Register ("getEmail", "()Ljava/lang/String;", "GetgetEmailHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
		string getEmail ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetgetIdHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
		long getId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetgetNameHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
		string getName ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']"
		com.belrovo.android.core.GArray Roles {
			// Roles is a read-only Java GArray, mapped from getRoles.
			[Register ("getRoles", "()Lcom/belrovo/android/core/GArray;", "GetGetRolesHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
			get;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']"
		com.belrovo.android.core.GArray Tags {
			// Tags is a read-only Java GArray, mapped from getTags.
			[Register ("getTags", "()Lcom/belrovo/android/core/GArray;", "GetGetTagsHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
			get;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']"
		string BelrovoAvatarUrl {
			// Returned as a plain Java String, with no setter registered.
			[Register ("getBelrovoAvatarUrl", "()Ljava/lang/String;", "GetGetBelrovoAvatarUrlHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
			get;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GAgent']"
		string BelrovoUsername {
			// Maps to getBelrovoUsername. Getter only.
			[Register ("getBelrovoUsername", "()Ljava/lang/String;", "GetGetBelrovoUsernameHandler:com.belrovo.enroute.android.api.GAgentInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
