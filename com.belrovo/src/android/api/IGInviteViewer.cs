/*
 * Wraps a Java invite-viewer object as two read-only getters, each bound through its Register
 * attribute to a Java method that takes no arguments.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewer']"
	[Register("com/belrovo/android/api/GInviteViewer", "", "com.belrovo.android.api.IGInviteViewerInvoker")]
	public partial interface IGInviteViewer : com.belrovo.android.core.GCommon
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewer']/method[@name='getLastViewedTime' and count(parameter)=0]"
		long LastViewedTime {
			// JNI type J is a 64-bit Java long, so the value maps onto C# long without truncation.
			[Register ("getLastViewedTime", "()J", "GetGetLastViewedTimeHandler:com.belrovo.android.api.IGInviteViewerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewer']/method[@name='getUserId' and count(parameter)=0]"
		string UserId {
			// Returns the Java String from getUserId as a C# string.
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:com.belrovo.android.api.IGInviteViewerInvoker, EnRouteApi.Android")]
			get;
		}

	}
}
