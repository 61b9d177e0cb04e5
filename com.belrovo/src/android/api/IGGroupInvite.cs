/*
 * Exposes a Java group invite to C# as two read-only properties. Each getter's Register attribute
 * binds it to the Java method it names, so every read calls into the Java object.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupInvite']"
	[Register("com/belrovo/android/api/GGroupInvite", "", "com.belrovo.android.api.IGGroupInviteInvoker")]
	public partial interface IGGroupInvite : com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupInvite']/method[@name='getGroupName' and count(parameter)=0]"
		string GroupName {
			// Signature ()Ljava/lang/String; takes no arguments and returns a Java String, which
			// arrives here as a C# string.
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler:com.belrovo.android.api.IGGroupInviteInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupInvite']/method[@name='getInvite' and count(parameter)=0]"
		GInvite Invite {
			// The connector string names the handler on IGGroupInviteInvoker that routes this
			// getter to the Java method.
			[Register ("getInvite", "()Lcom/belrovo/android/api/GInvite;", "GetGetInviteHandler:com.belrovo.android.api.IGGroupInviteInvoker, EnRouteApi.Android")]
			get;
		}

	}
}
