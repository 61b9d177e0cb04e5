using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using com.belrovo.android.core;
using com.belrovo.android.hal;
using com.belrovo.android.api;
using System;
namespace com.belrovo.android.core
{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']"
	[Register ("com/belrovo/android/core/GProximityProvider", "", "com.belrovo.android.core.IGProximityProviderInvoker")]
	public partial interface IGProximityProvider : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='detachRegions' and count(parameter)=0]"
		[Register ("detachRegions", "()Lcom/belrovo/android/core/GArray;", "GetDetachRegionsHandler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray DetachRegions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='locationChanged' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GLocation']]"
		[Register ("locationChanged", "(Lcom/belrovo/android/core/GLocation;)V", "GetLocationChanged_Lcom_belrovo_android_core_GLocation_Handler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		void LocationChanged (global::com.belrovo.android.core.IGLocation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='setProximityListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GProximityListener']]"
		[Register ("setProximityListener", "(Lcom/belrovo/android/core/GProximityListener;)V", "GetSetProximityListener_Lcom_belrovo_android_core_GProximityListener_Handler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		void SetProximityListener (global::com.belrovo.android.core.IGProximityListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='startMonitoring' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GArray']]"
		[Register ("startMonitoring", "(Lcom/belrovo/android/core/GArray;)V", "GetStartMonitoring_Lcom_belrovo_android_core_GArray_Handler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		void StartMonitoring (global::com.belrovo.android.core.GArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='startMonitoring' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GRegion']]"
		[Register ("startMonitoring", "(Lcom/belrovo/android/core/GRegion;)V", "GetStartMonitoring_Lcom_belrovo_android_core_GRegion_Handler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		void StartMonitoring (global::com.belrovo.android.core.IGRegion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityProvider']/method[@name='stopMonitoring' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GRegion']]"
		[Register ("stopMonitoring", "(Lcom/belrovo/android/core/GRegion;)V", "GetStopMonitoring_Lcom_belrovo_android_core_GRegion_Handler:com.belrovo.android.core.IGProximityProviderInvoker, EnRouteApi.Android")]
		void StopMonitoring (global::com.belrovo.android.core.IGRegion p0);

	}
}
