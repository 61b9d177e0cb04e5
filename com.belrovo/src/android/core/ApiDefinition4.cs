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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GStorageUnit']"
	[Register ("com/belrovo/android/core/GStorageUnit", "", "com.belrovo.android.core.IGStorageUnitInvoker")]
	public partial interface IGStorageUnit : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GStorageUnit']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()Lcom/belrovo/android/core/GPrimitive;", "GetLoadHandler:com.belrovo.android.core.IGStorageUnitInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive Load ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GStorageUnit']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler:com.belrovo.android.core.IGStorageUnitInvoker, EnRouteApi.Android")]
		void Remove ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GStorageUnit']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("save", "(Lcom/belrovo/android/core/GPrimitive;)V", "GetSave_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.IGStorageUnitInvoker, EnRouteApi.Android")]
		void Save (global::com.belrovo.android.core.GPrimitive p0);

	}
}
