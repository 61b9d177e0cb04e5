/*
 * Presents a Java set of invite viewers in two forms: a GArray from Viewers and an IGMap from
 * ViewersIndex. It also extends IGEventSink, so an implementer takes on that interface's members
 * too.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewers']"
	[Register("com/belrovo/android/api/GInviteViewers", "", "com.belrovo.android.api.IGInviteViewersInvoker")]
	public partial interface IGInviteViewers : IGEventSink, com.belrovo.android.core.GCommon
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewers']/method[@name='getViewers' and count(parameter)=0]"
		com.belrovo.android.core.GArray Viewers {
			// Each read of Viewers calls the Java getViewers method, which takes no arguments.
			[Register ("getViewers", "()Lcom/belrovo/android/core/GArray;", "GetGetViewersHandler:com.belrovo.android.api.IGInviteViewersInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInviteViewers']/method[@name='getViewersIndex' and count(parameter)=0]"
		com.belrovo.android.core.IGMap ViewersIndex {
			// The Java result type GMap is bound here as the IGMap interface.
			[Register ("getViewersIndex", "()Lcom/belrovo/android/core/GMap;", "GetGetViewersIndexHandler:com.belrovo.android.api.IGInviteViewersInvoker, EnRouteApi.Android")]
			get;
		}

	}
}
