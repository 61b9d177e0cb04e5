/*
 * Gives C# read-only access to the settings of a Java GPhaseConfig object: an IsVisible flag, an
 * untyped Metadata array, and the boolean checks EnabledInFlow and ShouldClearEta, each reached
 * through the Java method named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']"
	[Register ("com/belrovo/enroute/android/api/GPhaseConfig", "", "com.belrovo.enroute.android.api.IGPhaseConfigInvoker")]
	public interface IGPhaseConfig : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Descriptor ()Z maps the Java boolean to C# bool; the Java name isVisible keeps its is
		/// prefix, so the C# property keeps it too.
		/// </summary>
		bool IsVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:com.belrovo.enroute.android.api.IGPhaseConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// GArray carries no element type, so callers cast each metadata entry themselves; GPickup
		/// has a getMetadata of its own, and each binds to its own interface's Java method.
		/// </summary>
		global::com.belrovo.android.core.GArray Metadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']/method[@name='getMetadata' and count(parameter)=0]"
			[Register ("getMetadata", "()Lcom/belrovo/android/core/GArray;", "GetGetMetadataHandler:com.belrovo.enroute.android.api.IGPhaseConfigInvoker, EnRouteApi.Android")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']/method[@name='enabledInFlow' and count(parameter)=0]"
		[Register ("enabledInFlow", "()Z", "GetEnabledInFlowHandler:com.belrovo.enroute.android.api.IGPhaseConfigInvoker, EnRouteApi.Android")]
		bool EnabledInFlow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']/method[@name='shouldClearEta' and count(parameter)=0]"
		[Register ("shouldClearEta", "()Z", "GetShouldClearEtaHandler:com.belrovo.enroute.android.api.IGPhaseConfigInvoker, EnRouteApi.Android")]
		bool ShouldClearEta ();

	}
}
