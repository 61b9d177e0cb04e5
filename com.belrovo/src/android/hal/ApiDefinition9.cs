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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']"
	[Register ("com/belrovo/android/hal/GByteVector", "", "com.belrovo.android.hal.IGByteVectorInvoker")]
	public partial interface IGByteVector : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='append' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("append", "([B)V", "GetAppend_arrayBHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		void Append (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='appendRange' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("appendRange", "([BII)V", "GetAppendRange_arrayBIIHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		void AppendRange (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='clearBytes' and count(parameter)=0]"
		[Register ("clearBytes", "()V", "GetClearBytesHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		void ClearBytes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='ensureCapacity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ensureCapacity", "(I)V", "GetEnsureCapacity_IHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		void EnsureCapacity (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)B", "GetGet_IHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		sbyte Get (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		byte[] GetBytes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByte", "(I)B", "GetGetByte_IHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		sbyte GetByte (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='removeFront' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeFront", "(I)V", "GetRemoveFront_IHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		void RemoveFront (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		int Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='stringEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringEncode", "(Ljava/lang/String;)Ljava/lang/String;", "GetStringEncode_Ljava_lang_String_Handler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		string StringEncode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GByteVector']/method[@name='stringEncode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("stringEncode", "(Ljava/lang/String;Z)Ljava/lang/String;", "GetStringEncode_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGByteVectorInvoker, EnRouteApi.Android")]
		string StringEncode (string p0, bool p1);

	}
}
