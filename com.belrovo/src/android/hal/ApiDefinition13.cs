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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']"
	[Register ("com/belrovo/android/hal/GDrawablePrivate", "", "com.belrovo.android.hal.IGDrawablePrivateInvoker")]
	public partial interface IGDrawablePrivate : global::com.belrovo.android.core.IGDrawable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='clearBuffer' and count(parameter)=0]"
		[Register ("clearBuffer", "()V", "GetClearBufferHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		void ClearBuffer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='compress' and count(parameter)=0]"
		[Register ("compress", "()Z", "GetCompressHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		bool Compress ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("decompress", "(Z)Z", "GetDecompress_ZHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		bool Decompress (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='getBuffer' and count(parameter)=0]"
		[Register ("getBuffer", "()[B", "GetGetBufferHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		byte[] GetBuffer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='getLength' and count(parameter)=0]"
		int Length {
			// "()I" gives a Java int length with no setter, so Length changes only through the
			// Java object's own methods. A 32-bit int caps the value at 2,147,483,647. The binding
			// adds no check linking this value to the size of the array that GetBuffer returns, so
			// callers should not assume the two agree. The connector must resolve to
			// IGDrawablePrivateInvoker in EnRouteApi.Android.
			[Register ("getLength", "()I", "GetGetLengthHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='setBuffer' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("setBuffer", "([BIZ)V", "GetSetBuffer_arrayBIZHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		void SetBuffer (byte[] p0, int p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='setCompression' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setCompression", "(II)V", "GetSetCompression_IIHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		void SetCompression (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRotation", "(I)V", "GetSetRotation_IHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		void SetRotation (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDrawablePrivate']/method[@name='setScale' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setScale", "(ZIII)V", "GetSetScale_ZIIIHandler:com.belrovo.android.hal.IGDrawablePrivateInvoker, EnRouteApi.Android")]
		void SetScale (bool p0, int p1, int p2, int p3);

	}
}
