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
namespace com.belrovo.android.hal
{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHalFactory']"
	[Register ("com/belrovo/android/hal/GHalFactory", "", "com.belrovo.android.hal.IGHalFactoryInvoker")]
	public partial interface IGHalFactory : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHalFactory']/method[@name='createDirectory' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createDirectory", "(Ljava/lang/Object;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", "GetCreateDirectory_Ljava_lang_Object_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGHalFactoryInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.hal.IGDirectory CreateDirectory (global::Java.Lang.Object p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHalFactory']/method[@name='openDirectory' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("openDirectory", "(Ljava/lang/Object;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", "GetOpenDirectory_Ljava_lang_Object_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGHalFactoryInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.hal.IGDirectory OpenDirectory (global::Java.Lang.Object p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHalFactory']/method[@name='openKeychain' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("openKeychain", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/belrovo/android/hal/GKeychain;", "GetOpenKeychain_Ljava_lang_Object_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHalFactoryInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.hal.IGKeychain OpenKeychain (global::Java.Lang.Object p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHalFactory']/method[@name='openSharedPreferences' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("openSharedPreferences", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/belrovo/android/hal/GSharedPreferences;", "GetOpenSharedPreferences_Ljava_lang_Object_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHalFactoryInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.hal.IGSharedPreferences OpenSharedPreferences (global::Java.Lang.Object p0, string p1);

	}
}
