using Android.Runtime;
using System;

namespace com.belrovo.android.hal {

	/// <summary>
	/// Binds this interface to the Java type com/belrovo/android/hal/GIntent. The third argument
	/// names the invoker type that wraps Java instances, so renaming IGIntentInvoker or this
	/// namespace breaks the runtime lookup.
	/// </summary>
	[Register ("com/belrovo/android/hal/GIntent", "", "com.belrovo.android.hal.IGIntentInvoker")]
	public interface IGIntent : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("putExtra", "(Ljava/lang/String;D)V", "GetPutExtra_Ljava_lang_String_DHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("putExtra", "(Ljava/lang/String;F)V", "GetPutExtra_Ljava_lang_String_FHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("putExtra", "(Ljava/lang/String;I)V", "GetPutExtra_Ljava_lang_String_IHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("putExtra", "(Ljava/lang/String;Z)V", "GetPutExtra_Ljava_lang_String_ZHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("putExtra", "(Ljava/lang/String;J)V", "GetPutExtra_Ljava_lang_String_JHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("putExtra", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutExtra_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
		void PutExtra (string p0, string p1);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		string Action {
			// Each accessor carries its own Register, so the getter and setter map to separate
			// Java methods. Renaming the C# property leaves the Java names getAction and setAction
			// unchanged.
			[Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			// The JNI signature "(Ljava/lang/String;)V" requires exactly one String argument and
			// no return value. It has to match the Java method, or the call fails at run time.
			[Register ("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		string ClassName {
			// Like Action, both accessors map to separate Java getter and setter methods, joined
			// only by the Register attributes.
			[Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			[Register ("setClassName", "(Ljava/lang/String;)V", "GetSetClassName_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		string Data {
			// Data is passed to Java as a plain String, per the signature "()Ljava/lang/String;".
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			[Register ("setData", "(Ljava/lang/String;)V", "GetSetData_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		int Flags {
			// Flags crosses as a Java int ("I"), so its range is a 32-bit signed integer. Bit
			// layout is left to the Java side.
			[Register ("getFlags", "()I", "GetGetFlagsHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		string Package {
			// Package maps to getPackage and setPackage on the Java object, one Register per
			// accessor.
			[Register ("getPackage", "()Ljava/lang/String;", "GetGetPackageHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			[Register ("setPackage", "(Ljava/lang/String;)V", "GetSetPackage_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GIntent']"
		string Type {
			// Type maps to getType and setType. In C# this member name hides object.GetType only
			// by name; the two do not collide.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			get;
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler:com.belrovo.android.hal.IGIntentInvoker, EnRouteApi.Android")]
			set;
		}
	}
}
