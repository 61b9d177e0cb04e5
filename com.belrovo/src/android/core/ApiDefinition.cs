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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']"
	[Register ("com/belrovo/android/core/GMap", "", "com.belrovo.android.core.IGMapInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
	public partial interface IGMap : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("containsKey", "(Ljava/lang/Object;)Z", "GetContainsKey_Ljava_lang_Object_Handler:com.belrovo.android.core.IGMapInvoker, EnRouteApi.Android")]
		bool ContainsKey (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']/method[@name='containsValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("containsValue", "(Ljava/lang/Object;)Z", "GetContainsValue_Ljava_lang_Object_Handler:com.belrovo.android.core.IGMapInvoker, EnRouteApi.Android")]
		bool ContainsValue (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler:com.belrovo.android.core.IGMapInvoker, EnRouteApi.Android")]
		global::Java.Lang.Object Get (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']/method[@name='keys' and count(parameter)=0]"
		[Register ("keys", "()Ljava/util/Enumeration;", "GetKeysHandler:com.belrovo.android.core.IGMapInvoker, EnRouteApi.Android")]
		global::Java.Util.IEnumeration Keys ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GMap']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:com.belrovo.android.core.IGMapInvoker, EnRouteApi.Android")]
		int Size ();

	}
}
