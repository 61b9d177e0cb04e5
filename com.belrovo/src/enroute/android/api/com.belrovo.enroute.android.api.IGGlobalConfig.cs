/*
 * Gives C# read-only access to a Java GGlobalConfig object: MinSdkBuild reads an int and
 * AsPrimitive returns a GPrimitive, each through the Java method named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GGlobalConfig']"
	[Register ("com/belrovo/enroute/android/api/GGlobalConfig", "", "com.belrovo.enroute.android.api.IGGlobalConfigInvoker")]
	public interface IGGlobalConfig : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		int MinSdkBuild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GGlobalConfig']/method[@name='getMinSdkBuild' and count(parameter)=0]"
			[Register ("getMinSdkBuild", "()I", "GetGetMinSdkBuildHandler:com.belrovo.enroute.android.api.IGGlobalConfigInvoker, EnRouteApi.Android")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GGlobalConfig']/method[@name='asPrimitive' and count(parameter)=0]"
		[Register ("asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;", "GetAsPrimitiveHandler:com.belrovo.enroute.android.api.IGGlobalConfigInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive AsPrimitive ();

	}
}
