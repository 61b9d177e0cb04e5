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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GClipboard']"
	[Register ("com/belrovo/android/hal/GClipboard", "", "com.belrovo.android.hal.IGClipboardInvoker")]
	public partial interface IGClipboard : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GClipboard']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;)V", "GetCopy_Ljava_lang_String_Handler:com.belrovo.android.hal.IGClipboardInvoker, EnRouteApi.Android")]
		void Copy (string p0);

	}
}
