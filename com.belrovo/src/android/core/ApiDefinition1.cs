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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityListener']"
	[Register ("com/belrovo/android/core/GProximityListener", "", "com.belrovo.android.core.IGProximityListenerInvoker")]
	public partial interface IGProximityListener : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityListener']/method[@name='regionEntered' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GRegion']]"
		[Register ("regionEntered", "(Lcom/belrovo/android/core/GRegion;)V", "GetRegionEntered_Lcom_belrovo_android_core_GRegion_Handler:com.belrovo.android.core.IGProximityListenerInvoker, EnRouteApi.Android")]
		void RegionEntered (global::com.belrovo.android.core.IGRegion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GProximityListener']/method[@name='regionLeft' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GRegion']]"
		[Register ("regionLeft", "(Lcom/belrovo/android/core/GRegion;)V", "GetRegionLeft_Lcom_belrovo_android_core_GRegion_Handler:com.belrovo.android.core.IGProximityListenerInvoker, EnRouteApi.Android")]
		void RegionLeft (global::com.belrovo.android.core.IGRegion p0);

	}
}
