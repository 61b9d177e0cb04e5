/*
 * Maps the Java interface GCardMemberState onto a managed interface with a single read-only long,
 * the last acknowledge time, reached through IGCardMemberStateInvoker. IGCardMember.State returns
 * this type.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberState']"
	[Register ("com/belrovo/android/api/GCardMemberState", "", "com.belrovo.android.api.IGCardMemberStateInvoker")]
  public interface IGCardMemberState : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMemberState']/method[@name='getLastAcknowledgeTime' and count(parameter)=0]"
		long LastAcknowledgeTime {
			// Returns a Java long (J) as a 64-bit C# long. The binding does not state its unit.
			[Register ("getLastAcknowledgeTime", "()J", "GetGetLastAcknowledgeTimeHandler:com.belrovo.android.api.IGCardMemberStateInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
