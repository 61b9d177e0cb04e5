using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GOrganization", "", "com.belrovo.enroute.android.api.GOrganizationInvoker")]
	public partial interface GOrganization : global::com.belrovo.android.core.GCommon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/method[@name='asPrimitive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;", "GetAsPrimitiveHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
		new global::com.belrovo.android.core.GPrimitive AsPrimitive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/method[@name='getAdminEmail' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAdminEmail", "()Ljava/lang/String;", "GetgetAdminEmailHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
		string getAdminEmail ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/method[@name='getId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getId", "()J", "GetgetIdHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
		long getId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/method[@name='getName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetgetNameHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
		string getName ();

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='baseLocation']"
		global::com.belrovo.android.api.GPlace BaseLocation {
			// Binds to the Java getter getBaseLocation, which takes no arguments. The signature's
			// return type must name the Java GPlace class in com.belrovo.android.api, matching the
			// C# return type.
			[global::Android.Runtime.Register ("getBaseLocation", "()Lcom/belrovo/android/api/GPlace;", "GetGetBaseLocationHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='config']"
		global::com.belrovo.enroute.android.api.IGOrgConfig Config {
			// The C# type is IGOrgConfig, but the JNI signature names the Java interface
			// GOrgConfig. The signature must keep the Java name, not the managed one.
			[global::Android.Runtime.Register ("getConfig", "()Lcom/belrovo/enroute/android/api/GOrgConfig;", "GetGetConfigHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='globalConfig']"
		global::com.belrovo.enroute.android.api.IGGlobalConfig GlobalConfig {
			// This uses the same mapping as Config: IGGlobalConfig in C# corresponds to the Java
			// GGlobalConfig in the signature.
			[global::Android.Runtime.Register ("getGlobalConfig", "()Lcom/belrovo/enroute/android/api/GGlobalConfig;", "GetGetGlobalConfigHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='belrovoApiKey']"
		string BelrovoApiKey {
			// This is a read-only Java String from getBelrovoApiKey. No setter is bound, so
			// managed code can only read it.
			[global::Android.Runtime.Register ("getBelrovoApiKey", "()Ljava/lang/String;", "GetGetBelrovoApiKeyHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='belrovoApiServer']"
		string BelrovoApiServer {
			// Like BelrovoApiKey, this is a plain Java String read through its own getter, with no
			// setter bound.
			[global::Android.Runtime.Register ("getBelrovoApiServer", "()Ljava/lang/String;", "GetGetBelrovoApiServerHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']/property[@name='moderators']"
		global::com.belrovo.android.core.GArray Moderators {
			// Moderators comes back as a GArray. The signature does not fix the element type, so
			// callers must know what the Java side stores in it.
			[global::Android.Runtime.Register ("getModerators", "()Lcom/belrovo/android/core/GArray;", "GetGetModeratorsHandler:com.belrovo.enroute.android.api.GOrganizationInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
