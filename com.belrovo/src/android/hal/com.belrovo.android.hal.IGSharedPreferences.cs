using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Each getter takes a default as its second argument of the same type, matching "(String;J)J"
	/// and "(String;String;)String". None of the put or remove calls returns a result.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSharedPreferences", "", "com.belrovo.android.hal.IGSharedPreferencesInvoker")]
	public interface IGSharedPreferences : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSharedPreferences']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("getLong", "(Ljava/lang/String;J)J", "GetGetLong_Ljava_lang_String_JHandler:com.belrovo.android.hal.IGSharedPreferencesInvoker, EnRouteApi.Android")]
		long GetLong (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSharedPreferences']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGSharedPreferencesInvoker, EnRouteApi.Android")]
		string GetString (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSharedPreferences']/method[@name='putLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("putLong", "(Ljava/lang/String;J)V", "GetPutLong_Ljava_lang_String_JHandler:com.belrovo.android.hal.IGSharedPreferencesInvoker, EnRouteApi.Android")]
		void PutLong (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSharedPreferences']/method[@name='putString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGSharedPreferencesInvoker, EnRouteApi.Android")]
		void PutString (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSharedPreferences']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:com.belrovo.android.hal.IGSharedPreferencesInvoker, EnRouteApi.Android")]
		void Remove (string p0);
	}
}
