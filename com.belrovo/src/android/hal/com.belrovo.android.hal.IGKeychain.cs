using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Every keychain call takes a trailing Java boolean ("Z") after the key. Load returns a
	/// String, while Remove and Save return a boolean result from Java.
	/// </summary>
	[Register ("com/belrovo/android/hal/GKeychain", "", "com.belrovo.android.hal.IGKeychainInvoker")]
	public interface IGKeychain : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GKeychain']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("load", "(Ljava/lang/String;Z)Ljava/lang/String;", "GetLoad_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGKeychainInvoker, EnRouteApi.Android")]
		string Load (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GKeychain']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("remove", "(Ljava/lang/String;Z)Z", "GetRemove_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGKeychainInvoker, EnRouteApi.Android")]
		bool Remove (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GKeychain']/method[@name='save' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("save", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "GetSave_Ljava_lang_String_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGKeychainInvoker, EnRouteApi.Android")]
		bool Save (string p0, string p1, bool p2);
	}
}
