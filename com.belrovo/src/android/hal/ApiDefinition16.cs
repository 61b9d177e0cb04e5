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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']"
	[Register ("com/belrovo/android/hal/GHttpConnection", "", "com.belrovo.android.hal.IGHttpConnectionInvoker")]
	public partial interface IGHttpConnection : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='establish' and count(parameter)=0]"
		[Register ("establish", "()V", "GetEstablishHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void Establish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getCookie' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCookie", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCookie_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		string GetCookie (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getResponseCode' and count(parameter)=0]"
		int ResponseCode {
			// "()I" returns the status as a Java int. The binding does no validation, so any value
			// the Java side returns, including a negative one, passes through unchanged. Reading
			// it before Establish has run depends entirely on the Java implementation.
			[Register ("getResponseCode", "()I", "GetGetResponseCodeHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getResponseData' and count(parameter)=0]"
		[Register ("getResponseData", "()[B", "GetGetResponseDataHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		byte[] GetResponseData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getResponseDataLength' and count(parameter)=0]"
		int ResponseDataLength {
			// This is a 32-bit int length, separate from the array that GetResponseData returns.
			// The binding does not check that the two agree, and a body longer than 2,147,483,647
			// bytes cannot be represented in this value.
			[Register ("getResponseDataLength", "()I", "GetGetResponseDataLengthHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getResponseDataString' and count(parameter)=0]"
		string ResponseDataString {
			// "()Ljava/lang/String;" returns the body as a .NET string. The charset used to decode
			// it is chosen by the Java side, not by this binding. A null Java string comes through
			// as null.
			[Register ("getResponseDataString", "()Ljava/lang/String;", "GetGetResponseDataStringHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getResponseHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getResponseHeader", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetResponseHeader_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		string GetResponseHeader (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='getUrl' and count(parameter)=0]"
		string Url {
			// Url pairs the "getUrl" and "setUrl" Java methods into one read-write property. The
			// value is a plain string and is not parsed into a Uri, so malformed URLs reach Java
			// unchecked.
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")] get;
			// "(Ljava/lang/String;)V" passes the string to Java unchanged. Whether a change after
			// Establish takes effect depends on the Java implementation, not on this binding.
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='methodType' and count(parameter)=0]"
		[Register ("methodType", "()I", "GetMethodTypeHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		int MethodType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setConnectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setConnectTimeout", "(I)V", "GetSetConnectTimeout_IHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetConnectTimeout (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setCookie' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setCookie", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCookie_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetCookie (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setFollowRedirects' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFollowRedirects", "(Z)V", "GetSetFollowRedirects_ZHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetFollowRedirects (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setReadTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setReadTimeout", "(I)V", "GetSetReadTimeout_IHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetReadTimeout (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setRequestData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("setRequestData", "([BI)V", "GetSetRequestData_arrayBIHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetRequestData (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setRequestData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRequestData", "(Ljava/lang/String;)V", "GetSetRequestData_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetRequestData (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setRequestHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetRequestHeader_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetRequestHeader (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GHttpConnection']/method[@name='setRequestMethod' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRequestMethod", "(I)V", "GetSetRequestMethod_IHandler:com.belrovo.android.hal.IGHttpConnectionInvoker, EnRouteApi.Android")]
		void SetRequestMethod (int p0);

	}
}
