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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPersistable']"
	[Register ("com/belrovo/android/core/GPersistable", "", "com.belrovo.android.core.IGPersistableInvoker")]
	public partial interface IGPersistable : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPersistable']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("decode", "(Lcom/belrovo/android/core/GPrimitive;)V", "GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.IGPersistableInvoker, EnRouteApi.Android")]
		void Decode (global::com.belrovo.android.core.GPrimitive p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPersistable']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.core.GPrimitive'] and parameter[2][@type='int']]"
		[Register ("encode", "(Lcom/belrovo/android/core/GPrimitive;I)V", "GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler:com.belrovo.android.core.IGPersistableInvoker, EnRouteApi.Android")]
		void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1);

	}
}
