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
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']"
	[Register ("com/belrovo/android/hal/GDirectory", "", "com.belrovo.android.hal.IGDirectoryInvoker")]
	public partial interface IGDirectory : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteFile", "(Ljava/lang/String;)Z", "GetDeleteFile_Ljava_lang_String_Handler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		bool DeleteFile (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='getContents' and count(parameter)=0]"
		global::com.belrovo.android.hal.GVector Contents {
			// "()Lcom/belrovo/android/hal/GVector;" binds getContents to a read-only property that
			// returns the GVector wrapper, not a .NET collection. The element type is not
			// expressed in this signature, so callers have to cast each item themselves. Because
			// the Java method has the get prefix and takes no arguments, it became a property. If
			// a parameter were added on the Java side, it would have to be rebound as a method
			// instead.
			[Register ("getContents", "()Lcom/belrovo/android/hal/GVector;", "GetGetContentsHandler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='hasFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasFile", "(Ljava/lang/String;)Z", "GetHasFile_Ljava_lang_String_Handler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		bool HasFile (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='readBinary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readBinary", "(Ljava/lang/String;)[B", "GetReadBinary_Ljava_lang_String_Handler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		byte[] ReadBinary (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='readText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readText", "(Ljava/lang/String;)Ljava/lang/String;", "GetReadText_Ljava_lang_String_Handler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		string ReadText (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='writeBinary' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("writeBinary", "(Ljava/lang/String;[BI)Z", "GetWriteBinary_Ljava_lang_String_arrayBIHandler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		bool WriteBinary (string p0, byte[] p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GDirectory']/method[@name='writeText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeText", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetWriteText_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGDirectoryInvoker, EnRouteApi.Android")]
		bool WriteText (string p0, string p1);

	}
}
