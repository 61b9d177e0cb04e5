/*
 * Lets .NET code use the Java type com/belrovo/android/core/GPrimitive through JNI. The interface
 * declares each Java method with its name and type descriptor, and GPrimitiveInvoker implements it
 * over a handle to a Java object. A managed call resolves each Java method ID on first use per
 * invoker, packs arguments into JValue slots and converts the result to a managed value. Java
 * calls into a managed implementation go the other way, through static Get...Handler methods named
 * in the Register connectors, whose n_ delegates rebuild the managed object from a raw handle.
 * Every lookup uses the class reference that the constructor stores and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']"
	[global::Android.Runtime.Register("com/belrovo/android/core/GPrimitive", DoNotGenerateAcw=true)]
	public partial interface GPrimitive : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getKeys' and count(parameter)=0]"
		[global::Android.Runtime.Register("getKeys", "()Ljava/util/Enumeration;", "GetGetKeysHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		global::Java.Util.IEnumeration Keys { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register("clone", "()Lcom/belrovo/android/core/GPrimitive;", "GetcloneHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive clone();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("get", "(I)Lcom/belrovo/android/core/GPrimitive;", "Getget_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive @get(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("get", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "Getget_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive @get(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("getArray", "()Lcom/belrovo/android/core/GArray;", "GetgetArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray getArray();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getBool' and count(parameter)=0]"
		[global::Android.Runtime.Register("getBool", "()Z", "GetgetBoolHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool getBool();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getBool' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getBool", "(I)Z", "GetgetBool_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool getBool(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getBool' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("getBool", "(Ljava/lang/String;)Z", "GetgetBool_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool getBool(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getDouble' and count(parameter)=0]"
		[global::Android.Runtime.Register("getDouble", "()D", "GetgetDoubleHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		double getDouble();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getDouble", "(I)D", "GetgetDouble_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		double getDouble(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("getDouble", "(Ljava/lang/String;)D", "GetgetDouble_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		double getDouble(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getLong' and count(parameter)=0]"
		[global::Android.Runtime.Register("getLong", "()J", "GetgetLongHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		long getLong();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getLong", "(I)J", "GetgetLong_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		long getLong(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("getLong", "(Ljava/lang/String;)J", "GetgetLong_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		long getLong(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getString' and count(parameter)=0]"
		[global::Android.Runtime.Register("getString", "()Ljava/lang/String;", "GetgetStringHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		string getString();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getString", "(I)Ljava/lang/String;", "GetgetString_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		string getString(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetgetString_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		string getString(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='hasKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("hasKey", "(Ljava/lang/String;)Z", "GethasKey_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool hasKey(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register("insert", "(ILcom/belrovo/android/core/GPrimitive;)V", "Getinsert_ILcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void insert(int p0, global::com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("isArray", "()Z", "GetisArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isArray();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isBool' and count(parameter)=0]"
		[global::Android.Runtime.Register("isBool", "()Z", "GetisBoolHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isBool();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isDouble' and count(parameter)=0]"
		[global::Android.Runtime.Register("isDouble", "()Z", "GetisDoubleHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isDouble();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isLong' and count(parameter)=0]"
		[global::Android.Runtime.Register("isLong", "()Z", "GetisLongHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isLong();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isNull' and count(parameter)=0]"
		[global::Android.Runtime.Register("isNull", "()Z", "GetisNullHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isNull();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isObject' and count(parameter)=0]"
		[global::Android.Runtime.Register("isObject", "()Z", "GetisObjectHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isObject();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='isString' and count(parameter)=0]"
		[global::Android.Runtime.Register("isString", "()Z", "GetisStringHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool isString();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.core.GPrimitive'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register("merge", "(Lcom/belrovo/android/core/GPrimitive;Z)Z", "Getmerge_Lcom_belrovo_android_core_GPrimitive_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		bool merge(global::com.belrovo.android.core.GPrimitive p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register("put", "(Z)V", "Getput_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register("put", "(Lcom/belrovo/android/core/GPrimitive;)V", "Getput_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(global::com.belrovo.android.core.GPrimitive p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register("put", "(D)V", "Getput_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register("put", "(IZ)V", "Getput_IZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(int p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register("put", "(ILcom/belrovo/android/core/GPrimitive;)V", "Getput_ILcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(int p0, global::com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register("put", "(ID)V", "Getput_IDHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(int p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register("put", "(ILjava/lang/String;)V", "Getput_ILjava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register("put", "(IJ)V", "Getput_IJHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;)V", "Getput_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;Z)V", "Getput_Ljava_lang_String_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "Getput_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0, global::com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;D)V", "Getput_Ljava_lang_String_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;Ljava/lang/String;)V", "Getput_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register("put", "(Ljava/lang/String;J)V", "Getput_Ljava_lang_String_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='put' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register("put", "(J)V", "Getput_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void put(long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='putNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("putNull", "(I)V", "GetputNull_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void putNull(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='putNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("putNull", "(Ljava/lang/String;)V", "GetputNull_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void putNull(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register("remove", "(Lcom/belrovo/android/core/GPrimitive;)V", "Getremove_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @remove(global::com.belrovo.android.core.GPrimitive p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("remove", "(I)V", "Getremove_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @remove(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("remove", "(Ljava/lang/String;)V", "Getremove_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @remove(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='set' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register("set", "(Z)V", "Getset_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @set(bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='set' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register("set", "(D)V", "Getset_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @set(double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("set", "(Ljava/lang/String;)V", "Getset_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @set(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='set' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register("set", "(J)V", "Getset_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void @set(long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='setArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("setArray", "()V", "GetsetArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void setArray();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='setNull' and count(parameter)=0]"
		[global::Android.Runtime.Register("setNull", "()V", "GetsetNullHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void setNull();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='setObject' and count(parameter)=0]"
		[global::Android.Runtime.Register("setObject", "()V", "GetsetObjectHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		void setObject();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register("size", "()I", "GetsizeHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		int size();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GPrimitive']/method[@name='type' and count(parameter)=0]"
		[global::Android.Runtime.Register("type", "()I", "GettypeHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
		int type();

	}

	/// <summary>
	/// Managed proxy used whenever a Java object implementing com/belrovo/android/core/GPrimitive
	/// reaches .NET without a managed subclass of its own. Every interface member forwards to the
	/// Java instance over JNI. The Register attribute ties this proxy to the same Java type name as
	/// the interface. DoNotGenerateAcw keeps the build from emitting a Java callable wrapper for
	/// it, because the Java side already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/belrovo/android/core/GPrimitive", DoNotGenerateAcw=true)]
	internal class GPrimitiveInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.GPrimitive {
		/// <summary>
		/// Shared by all invokers. It binds the Java name com/belrovo/android/core/GPrimitive to
		/// this managed type, and it supplies both the interface class handle that Validate tests
		/// against and the managed peer type returned by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/core/GPrimitive", typeof (GPrimitiveInvoker));

		/// <summary>
		/// Handle of the Java interface class, taken from _members on every read. It serves only
		/// the instance-of test in Validate. Method lookups use class_ref instead, which is the
		/// concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table in _members, so the base resolves peer
		/// members against this Java type rather than a generic one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Hands the base class the concrete runtime class held in class_ref. After Dispose this
		/// reads as IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// The managed counterpart to ThresholdClass, taken from the shared _members table rather
		/// than from the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set once in the
		/// constructor and deleted in Dispose. Every GetMethodID call below passes it, so the id_
		/// caches are instance fields. Invokers that wrap objects of different implementing classes
		/// each resolve IDs against their own class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed replacement for the base GetObject. The transfer argument decides who owns handle.
		/// TransferLocalRef lets the returned wrapper take over and release a local reference,
		/// while DoNotTransfer leaves the caller responsible for it.
		/// </summary>
		public static new global::com.belrovo.android.core.GPrimitive GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so it runs before any wrapper state
		/// exists. A handle whose object is not an instance of the Java interface causes an
		/// InvalidCastException naming the object's real Java class. Otherwise the handle passes
		/// through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also succeeds for any Java class that implements the interface, not
			// only for an exact class match.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GPrimitive"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first, then lets the base release the object handle.
		/// Checking and zeroing class_ref means a repeated Dispose does not delete the same global
		/// reference twice. Cached id_ values are left in place.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle. The body then asks JNI for
		/// the object's class, which arrives as a local reference valid only in the current native
		/// frame. It promotes that reference to a global one for class_ref and deletes the local
		/// copy so it does not linger until the frame ends.
		/// </summary>
		public GPrimitiveInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of Keys. It starts null, is built by
		/// GetGetKeysHandler on the first request, and is then reused.
		/// </summary>
		static Delegate cb_getKeys;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name, because the connector in the Keys Register attribute points at
		/// GetGetKeysHandler in this class. CreateDelegate wraps n_GetKeys into a delegate that JNI
		/// can invoke for getKeys.
		/// </summary>
		static Delegate GetGetKeysHandler ()
		{
			if (cb_getKeys == null)
				cb_getKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeys);
			return cb_getKeys;
		}

		/// <summary>
		/// Entry point when Java calls getKeys on an object backed by managed code. native__this is
		/// borrowed from the caller, so it is wrapped with DoNotTransfer. The managed result goes
		/// back as a fresh local reference from ToLocalJniHandle, the form JNI expects for an
		/// object return.
		/// </summary>
		static IntPtr n_GetKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Keys);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getKeys on this instance's class. IntPtr.Zero means it has not been looked
		/// up yet, so the first Keys read pays for GetMethodID and later reads reuse the ID.
		/// </summary>
		IntPtr id_getKeys;
		public unsafe global::Java.Util.IEnumeration Keys {
			get {
				// GetMethodID searches class_ref by both name and descriptor, so a changed Java
				// signature would have to be mirrored in this string.
				if (id_getKeys == IntPtr.Zero)
					id_getKeys = JNIEnv.GetMethodID (class_ref, "getKeys", "()Ljava/util/Enumeration;");

				// CallObjectMethod returns a local reference, and TransferLocalRef makes the
				// IEnumeration wrapper its owner. No DeleteLocalRef follows here, unlike the
				// string arguments in other members.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as cb_getKeys, for clone: null until GetcloneHandler builds it.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetcloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_clone);
			return cb_clone;
		}

		/// <summary>
		/// Handles Java calling clone on a managed implementation. The managed clone result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_clone (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.clone ());
		}
#pragma warning restore 0169

		IntPtr id_clone;
		/// <summary>
		/// Calls the Java clone with no arguments, so no JValue array is built. The returned object
		/// is wrapped as GPrimitive and owns the local reference it arrived in.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GPrimitive clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/belrovo/android/core/GPrimitive;");

			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate Getget_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_get_I);
			return cb_get_I;
		}

		/// <summary>
		/// p0 arrives from JNI as a plain int and needs no conversion; only object handles are
		/// wrapped.
		/// </summary>
		static IntPtr n_get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.@get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_I;
		/// <summary>
		/// Resolves get with descriptor (I)Lcom/belrovo/android/core/GPrimitive;, which gets an ID
		/// distinct from the String overload even though both share the Java name get.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GPrimitive @get (int p0)
		{
			// The descriptor is required alongside the name because get is overloaded on the Java
			// side, and each overload has its own method ID.
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/belrovo/android/core/GPrimitive;");
			// The JValue* pointer from stackalloc is why the method is marked unsafe. The slots
			// live on the call stack and vanish on return. For example, get(2) writes 2 into slot
			// 0 of this one-element array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for get(String). Its name encodes the descriptor Ljava/lang/String; with
		/// the punctuation turned into underscores.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Getget_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is borrowed, so GetString with DoNotTransfer copies it into a
		/// managed string and leaves the reference with Java. The managed result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.@get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		/// <summary>
		/// A string argument needs a Java object for the call. NewString creates a local reference
		/// from p0, the reference goes into slot 0, and it is deleted after the call.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GPrimitive @get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;");
			// Local reference created here and owned by this method until the DeleteLocalRef
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The wrapped result is captured in __rm before the string reference is deleted.
			// Cleanup therefore happens after the call has used the argument and before the method
			// returns.
			var __rm = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getArray, whose Java return type is GArray rather than GPrimitive.
		/// </summary>
		static Delegate cb_getArray;
#pragma warning disable 0169
		static Delegate GetgetArrayHandler ()
		{
			if (cb_getArray == null)
				cb_getArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getArray);
			return cb_getArray;
		}

		/// <summary>
		/// Returns the managed GArray to Java as a new local reference.
		/// </summary>
		static IntPtr n_getArray (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.getArray ());
		}
#pragma warning restore 0169

		IntPtr id_getArray;
		/// <summary>
		/// Wraps the returned local reference as GArray, the type named in
		/// ()Lcom/belrovo/android/core/GArray;. The wrapper takes ownership through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray getArray ()
		{
			if (id_getArray == IntPtr.Zero)
				id_getArray = JNIEnv.GetMethodID (class_ref, "getArray", "()Lcom/belrovo/android/core/GArray;");

			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getArray), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getBool(). A Z in a JNI descriptor marks a boolean.
		/// </summary>
		static Delegate cb_getBool;
#pragma warning disable 0169
		static Delegate GetgetBoolHandler ()
		{
			if (cb_getBool == null)
				cb_getBool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_getBool);
			return cb_getBool;
		}

		/// <summary>
		/// A primitive return like this bool goes straight back to JNI with no reference handling,
		/// unlike object and string results.
		/// </summary>
		static bool n_getBool (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getBool ();
		}
#pragma warning restore 0169

		IntPtr id_getBool;
		/// <summary>
		/// No arguments and a boolean result. CallBooleanMethod returns a value directly, so there
		/// is no reference to wrap or free.
		/// </summary>
		public unsafe bool getBool ()
		{
			if (id_getBool == IntPtr.Zero)
				id_getBool = JNIEnv.GetMethodID (class_ref, "getBool", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_getBool);
		}

		/// <summary>
		/// Delegate cache for getBool(int), descriptor (I)Z.
		/// </summary>
		static Delegate cb_getBool_I;
#pragma warning disable 0169
		static Delegate GetgetBool_IHandler ()
		{
			if (cb_getBool_I == null)
				cb_getBool_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_getBool_I);
			return cb_getBool_I;
		}

		/// <summary>
		/// Both the int argument and the bool result cross JNI by value, so the only conversion is
		/// wrapping native__this.
		/// </summary>
		static bool n_getBool_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getBool (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBool_I;
		/// <summary>
		/// For example, getBool(0) puts 0 in the single JValue slot and returns whatever the Java
		/// getBool(int) gives back.
		/// </summary>
		public unsafe bool getBool (int p0)
		{
			if (id_getBool_I == IntPtr.Zero)
				id_getBool_I = JNIEnv.GetMethodID (class_ref, "getBool", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_getBool_I, __args);
		}

		/// <summary>
		/// Delegate cache for getBool(String), descriptor (Ljava/lang/String;)Z.
		/// </summary>
		static Delegate cb_getBool_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetgetBool_Ljava_lang_String_Handler ()
		{
			if (cb_getBool_Ljava_lang_String_ == null)
				cb_getBool_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_getBool_Ljava_lang_String_);
			return cb_getBool_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into p0 before calling the managed getBool(string).
		/// </summary>
		static bool n_getBool_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.getBool (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBool_Ljava_lang_String_;
		/// <summary>
		/// Same argument handling as get(String): create a local string reference, call, keep the
		/// boolean in __rm, delete the reference, then return.
		/// </summary>
		public unsafe bool getBool (string p0)
		{
			if (id_getBool_Ljava_lang_String_ == IntPtr.Zero)
				id_getBool_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBool", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_getBool_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getDouble(). D is the JNI letter for a double.
		/// </summary>
		static Delegate cb_getDouble;
#pragma warning disable 0169
		static Delegate GetgetDoubleHandler ()
		{
			if (cb_getDouble == null)
				cb_getDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_getDouble);
			return cb_getDouble;
		}

		/// <summary>
		/// The double result is returned to JNI as it is.
		/// </summary>
		static double n_getDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getDouble ();
		}
#pragma warning restore 0169

		IntPtr id_getDouble;
		/// <summary>
		/// CallDoubleMethod matches the D return in ()D. JNI requires the Call...Method variant to
		/// match the declared return type of the method ID.
		/// </summary>
		public unsafe double getDouble ()
		{
			if (id_getDouble == IntPtr.Zero)
				id_getDouble = JNIEnv.GetMethodID (class_ref, "getDouble", "()D");

			return JNIEnv.CallDoubleMethod (Handle, id_getDouble);
		}

		/// <summary>
		/// Delegate cache for getDouble(int), descriptor (I)D.
		/// </summary>
		static Delegate cb_getDouble_I;
#pragma warning disable 0169
		static Delegate GetgetDouble_IHandler ()
		{
			if (cb_getDouble_I == null)
				cb_getDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_getDouble_I);
			return cb_getDouble_I;
		}

		static double n_getDouble_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getDouble (p0);
		}
#pragma warning restore 0169

		IntPtr id_getDouble_I;
		/// <summary>
		/// For example, getDouble(5) puts 5 in slot 0 and returns the Java double unchanged.
		/// </summary>
		public unsafe double getDouble (int p0)
		{
			if (id_getDouble_I == IntPtr.Zero)
				id_getDouble_I = JNIEnv.GetMethodID (class_ref, "getDouble", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod (Handle, id_getDouble_I, __args);
		}

		/// <summary>
		/// Delegate cache for getDouble(String).
		/// </summary>
		static Delegate cb_getDouble_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetgetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_getDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		/// <summary>
		/// The borrowed string is copied to managed form, and the handle itself stays with Java.
		/// </summary>
		static double n_getDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.getDouble (p0);
		}
#pragma warning restore 0169

		IntPtr id_getDouble_Ljava_lang_String_;
		/// <summary>
		/// The string argument is bracketed by NewString and DeleteLocalRef, and __rm holds the
		/// double across the cleanup.
		/// </summary>
		public unsafe double getDouble (string p0)
		{
			if (id_getDouble_Ljava_lang_String_ == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(Ljava/lang/String;)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallDoubleMethod (Handle, id_getDouble_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getLong(). J is the JNI letter for a 64-bit long.
		/// </summary>
		static Delegate cb_getLong;
#pragma warning disable 0169
		static Delegate GetgetLongHandler ()
		{
			if (cb_getLong == null)
				cb_getLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getLong);
			return cb_getLong;
		}

		static long n_getLong (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getLong ();
		}
#pragma warning restore 0169

		IntPtr id_getLong;
		/// <summary>
		/// CallLongMethod matches the J in ()J and yields a 64-bit C# long.
		/// </summary>
		public unsafe long getLong ()
		{
			if (id_getLong == IntPtr.Zero)
				id_getLong = JNIEnv.GetMethodID (class_ref, "getLong", "()J");

			return JNIEnv.CallLongMethod (Handle, id_getLong);
		}

		/// <summary>
		/// Delegate cache for getLong(int), descriptor (I)J.
		/// </summary>
		static Delegate cb_getLong_I;
#pragma warning disable 0169
		static Delegate GetgetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_getLong_I);
			return cb_getLong_I;
		}

		static long n_getLong_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getLong (p0);
		}
#pragma warning restore 0169

		IntPtr id_getLong_I;
		/// <summary>
		/// The int index goes in slot 0, and the 64-bit result comes back by value.
		/// </summary>
		public unsafe long getLong (int p0)
		{
			if (id_getLong_I == IntPtr.Zero)
				id_getLong_I = JNIEnv.GetMethodID (class_ref, "getLong", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod (Handle, id_getLong_I, __args);
		}

		/// <summary>
		/// Delegate cache for getLong(String), descriptor (Ljava/lang/String;)J.
		/// </summary>
		static Delegate cb_getLong_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetgetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_getLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string argument before dispatching to the managed getLong(string).
		/// </summary>
		static long n_getLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.getLong (p0);
		}
#pragma warning restore 0169

		IntPtr id_getLong_Ljava_lang_String_;
		/// <summary>
		/// Frees the argument's local reference only after CallLongMethod has returned, keeping the
		/// long in __rm meanwhile.
		/// </summary>
		public unsafe long getLong (string p0)
		{
			if (id_getLong_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallLongMethod (Handle, id_getLong_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for getString(). Java strings are objects, so this path converts values
		/// rather than returning them by value.
		/// </summary>
		static Delegate cb_getString;
#pragma warning disable 0169
		static Delegate GetgetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getString);
			return cb_getString;
		}

		/// <summary>
		/// A managed string cannot go to Java directly. NewString builds a Java string, and its
		/// local reference becomes the return value handed to Java.
		/// </summary>
		static IntPtr n_getString (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.getString ());
		}
#pragma warning restore 0169

		IntPtr id_getString;
		/// <summary>
		/// CallObjectMethod yields a local reference to a Java string. GetString with
		/// TransferLocalRef copies it into a managed string and takes over releasing that
		/// reference.
		/// </summary>
		public unsafe string getString ()
		{
			if (id_getString == IntPtr.Zero)
				id_getString = JNIEnv.GetMethodID (class_ref, "getString", "()Ljava/lang/String;");

			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getString(int), descriptor (I)Ljava/lang/String;.
		/// </summary>
		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetgetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_getString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// The managed result is converted with NewString for the return, as in n_getString.
		/// </summary>
		static IntPtr n_getString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.getString (p0));
		}
#pragma warning restore 0169

		IntPtr id_getString_I;
		/// <summary>
		/// Mixes the two patterns: an int argument passed by value in one slot, and a string result
		/// converted through GetString with TransferLocalRef.
		/// </summary>
		public unsafe string getString (int p0)
		{
			if (id_getString_I == IntPtr.Zero)
				id_getString_I = JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getString(String): a string goes in and a string comes out.
		/// </summary>
		static Delegate cb_getString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetgetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_getString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Does two conversions. The borrowed argument becomes a managed string with DoNotTransfer,
		/// and the managed result becomes a new Java string for the return.
		/// </summary>
		static IntPtr n_getString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.getString (p0));
		}
#pragma warning restore 0169

		IntPtr id_getString_Ljava_lang_String_;
		/// <summary>
		/// Two references are in play. native_p0 is created and deleted by this method, and the
		/// result reference is taken over and released by GetString.
		/// </summary>
		public unsafe string getString (string p0)
		{
			if (id_getString_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result string is already a managed copy before native_p0 is deleted on the next
			// line.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for hasKey(String), descriptor (Ljava/lang/String;)Z.
		/// </summary>
		static Delegate cb_hasKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GethasKey_Ljava_lang_String_Handler ()
		{
			if (cb_hasKey_Ljava_lang_String_ == null)
				cb_hasKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_hasKey_Ljava_lang_String_);
			return cb_hasKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed key and returns the managed hasKey answer as a JNI boolean.
		/// </summary>
		static bool n_hasKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.hasKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasKey_Ljava_lang_String_;
		/// <summary>
		/// Builds a Java string for the key and asks the Java hasKey. It deletes the key's local
		/// reference before returning the answer kept in __rm.
		/// </summary>
		public unsafe bool hasKey (string p0)
		{
			if (id_hasKey_Ljava_lang_String_ == IntPtr.Zero)
				id_hasKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasKey", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_hasKey_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for insert(int, GPrimitive). It uses Action rather than Func because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_insert_ILcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate Getinsert_ILcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_insert_ILcom_belrovo_android_core_GPrimitive_ == null)
				cb_insert_ILcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_insert_ILcom_belrovo_android_core_GPrimitive_);
			return cb_insert_ILcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// native_p1 is a borrowed handle to the Java GPrimitive argument. It is wrapped with
		/// DoNotTransfer, so the managed p1 does not take ownership of it.
		/// </summary>
		static void n_insert_ILcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.insert (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_insert_ILcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Void call with two arguments. Unlike a string argument, p1 is already a Java-backed
		/// object, so its existing handle is passed and no extra local reference is created or
		/// deleted.
		/// </summary>
		public unsafe void insert (int p0, global::com.belrovo.android.core.GPrimitive p1)
		{
			if (id_insert_ILcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_insert_ILcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "insert", "(ILcom/belrovo/android/core/GPrimitive;)V");
			// Two slots, ordered index then value, to match
			// "(ILcom/belrovo/android/core/GPrimitive;)V".
			JValue* __args = stackalloc JValue [2];
			// For example, insert(1, x) stores 1 in slot 0 and the handle of x in slot 1.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_insert_ILcom_belrovo_android_core_GPrimitive_, __args);
		}

		/// <summary>
		/// Delegate cache for isArray, a no-argument boolean query.
		/// </summary>
		static Delegate cb_isArray;
#pragma warning disable 0169
		static Delegate GetisArrayHandler ()
		{
			if (cb_isArray == null)
				cb_isArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isArray);
			return cb_isArray;
		}

		static bool n_isArray (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isArray ();
		}
#pragma warning restore 0169

		IntPtr id_isArray;
		/// <summary>
		/// There are no argument slots, and the boolean from CallBooleanMethod is returned
		/// directly.
		/// </summary>
		public unsafe bool isArray ()
		{
			if (id_isArray == IntPtr.Zero)
				id_isArray = JNIEnv.GetMethodID (class_ref, "isArray", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isArray);
		}

		/// <summary>
		/// Delegate cache for isBool.
		/// </summary>
		static Delegate cb_isBool;
#pragma warning disable 0169
		static Delegate GetisBoolHandler ()
		{
			if (cb_isBool == null)
				cb_isBool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isBool);
			return cb_isBool;
		}

		static bool n_isBool (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isBool ();
		}
#pragma warning restore 0169

		IntPtr id_isBool;
		/// <summary>
		/// Same shape as isArray: resolve isBool on first use, then make a direct boolean call.
		/// </summary>
		public unsafe bool isBool ()
		{
			if (id_isBool == IntPtr.Zero)
				id_isBool = JNIEnv.GetMethodID (class_ref, "isBool", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isBool);
		}

		/// <summary>
		/// Delegate cache for isDouble.
		/// </summary>
		static Delegate cb_isDouble;
#pragma warning disable 0169
		static Delegate GetisDoubleHandler ()
		{
			if (cb_isDouble == null)
				cb_isDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isDouble);
			return cb_isDouble;
		}

		static bool n_isDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isDouble ();
		}
#pragma warning restore 0169

		IntPtr id_isDouble;
		/// <summary>
		/// A boolean query with descriptor ()Z. Its ID is cached separately from the other is-
		/// methods because each Java method has its own ID.
		/// </summary>
		public unsafe bool isDouble ()
		{
			if (id_isDouble == IntPtr.Zero)
				id_isDouble = JNIEnv.GetMethodID (class_ref, "isDouble", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isDouble);
		}

		/// <summary>
		/// Delegate cache for isLong.
		/// </summary>
		static Delegate cb_isLong;
#pragma warning disable 0169
		static Delegate GetisLongHandler ()
		{
			if (cb_isLong == null)
				cb_isLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isLong);
			return cb_isLong;
		}

		static bool n_isLong (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isLong ();
		}
#pragma warning restore 0169

		IntPtr id_isLong;
		/// <summary>
		/// Resolved and cached like the other is- queries, with nothing to convert or free.
		/// </summary>
		public unsafe bool isLong ()
		{
			if (id_isLong == IntPtr.Zero)
				id_isLong = JNIEnv.GetMethodID (class_ref, "isLong", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isLong);
		}

		/// <summary>
		/// Delegate cache for isNull.
		/// </summary>
		static Delegate cb_isNull;
#pragma warning disable 0169
		static Delegate GetisNullHandler ()
		{
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isNull);
			return cb_isNull;
		}

		static bool n_isNull (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isNull ();
		}
#pragma warning restore 0169

		IntPtr id_isNull;
		/// <summary>
		/// Asks the Java object for its isNull answer. This is a method call on the wrapped handle,
		/// not a check of the wrapper's Handle for zero.
		/// </summary>
		public unsafe bool isNull ()
		{
			if (id_isNull == IntPtr.Zero)
				id_isNull = JNIEnv.GetMethodID (class_ref, "isNull", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isNull);
		}

		/// <summary>
		/// Delegate cache for isObject.
		/// </summary>
		static Delegate cb_isObject;
#pragma warning disable 0169
		static Delegate GetisObjectHandler ()
		{
			if (cb_isObject == null)
				cb_isObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isObject);
			return cb_isObject;
		}

		static bool n_isObject (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isObject ();
		}
#pragma warning restore 0169

		IntPtr id_isObject;
		/// <summary>
		/// A direct boolean call after the usual lazy lookup of isObject.
		/// </summary>
		public unsafe bool isObject ()
		{
			if (id_isObject == IntPtr.Zero)
				id_isObject = JNIEnv.GetMethodID (class_ref, "isObject", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isObject);
		}

		/// <summary>
		/// Delegate cache for isString.
		/// </summary>
		static Delegate cb_isString;
#pragma warning disable 0169
		static Delegate GetisStringHandler ()
		{
			if (cb_isString == null)
				cb_isString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isString);
			return cb_isString;
		}

		static bool n_isString (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isString ();
		}
#pragma warning restore 0169

		IntPtr id_isString;
		/// <summary>
		/// Like the other is- queries, a direct CallBooleanMethod after the first-use lookup.
		/// </summary>
		public unsafe bool isString ()
		{
			if (id_isString == IntPtr.Zero)
				id_isString = JNIEnv.GetMethodID (class_ref, "isString", "()Z");

			return JNIEnv.CallBooleanMethod (Handle, id_isString);
		}

		/// <summary>
		/// Delegate cache for merge(GPrimitive, boolean). The Func type lists jnienv, this, the
		/// object handle and the flag, followed by the boolean return.
		/// </summary>
		static Delegate cb_merge_Lcom_belrovo_android_core_GPrimitive_Z;
#pragma warning disable 0169
		static Delegate Getmerge_Lcom_belrovo_android_core_GPrimitive_ZHandler ()
		{
			if (cb_merge_Lcom_belrovo_android_core_GPrimitive_Z == null)
				cb_merge_Lcom_belrovo_android_core_GPrimitive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_merge_Lcom_belrovo_android_core_GPrimitive_Z);
			return cb_merge_Lcom_belrovo_android_core_GPrimitive_Z;
		}

		/// <summary>
		/// Only native_p0 needs wrapping. The flag p1 arrives as a C# bool and the result goes back
		/// as one.
		/// </summary>
		static bool n_merge_Lcom_belrovo_android_core_GPrimitive_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.merge (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_merge_Lcom_belrovo_android_core_GPrimitive_Z;
		/// <summary>
		/// Returns the Java merge result directly from CallBooleanMethod.
		/// </summary>
		public unsafe bool merge (global::com.belrovo.android.core.GPrimitive p0, bool p1)
		{
			if (id_merge_Lcom_belrovo_android_core_GPrimitive_Z == IntPtr.Zero)
				id_merge_Lcom_belrovo_android_core_GPrimitive_Z = JNIEnv.GetMethodID (class_ref, "merge", "(Lcom/belrovo/android/core/GPrimitive;Z)Z");
			// Two slots, ordered source then flag, to match
			// "(Lcom/belrovo/android/core/GPrimitive;Z)Z".
			JValue* __args = stackalloc JValue [2];
			// The handle of p0 goes into the slot as it is, so no local reference is made for it.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_merge_Lcom_belrovo_android_core_GPrimitive_Z, __args);
		}

		/// <summary>
		/// Delegate cache for put(boolean), descriptor (Z)V. Each put overload has its own cache,
		/// named after its descriptor.
		/// </summary>
		static Delegate cb_put_Z;
#pragma warning disable 0169
		static Delegate Getput_ZHandler ()
		{
			if (cb_put_Z == null)
				cb_put_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_put_Z);
			return cb_put_Z;
		}

		/// <summary>
		/// A void Java-to-managed path: nothing is returned to Java after the managed put runs.
		/// </summary>
		static void n_put_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0);
		}
#pragma warning restore 0169

		IntPtr id_put_Z;
		/// <summary>
		/// put(true) stores true in slot 0 and calls the Java put with descriptor (Z)V. The
		/// overloads share the Java name put, but each has its own method ID.
		/// </summary>
		public unsafe void put (bool p0)
		{
			if (id_put_Z == IntPtr.Zero)
				id_put_Z = JNIEnv.GetMethodID (class_ref, "put", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_put_Z, __args);
		}

		/// <summary>
		/// Delegate cache for put(GPrimitive).
		/// </summary>
		static Delegate cb_put_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate Getput_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_put_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_put_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_put_Lcom_belrovo_android_core_GPrimitive_);
			return cb_put_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// The borrowed object handle is wrapped with DoNotTransfer before the managed
		/// put(GPrimitive) runs.
		/// </summary>
		static void n_put_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.put (p0);
		}
#pragma warning restore 0169

		IntPtr id_put_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Passes p0 by its existing handle. No DeleteLocalRef follows because this method created
		/// no reference.
		/// </summary>
		public unsafe void put (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_put_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_put_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "put", "(Lcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_put_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		/// <summary>
		/// Delegate cache for put(double), descriptor (D)V.
		/// </summary>
		static Delegate cb_put_D;
#pragma warning disable 0169
		static Delegate Getput_DHandler ()
		{
			if (cb_put_D == null)
				cb_put_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_put_D);
			return cb_put_D;
		}

		static void n_put_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0);
		}
#pragma warning restore 0169

		IntPtr id_put_D;
		/// <summary>
		/// put(2.5) stores 2.5 in slot 0. The D in (D)V selects the double overload on the Java
		/// side.
		/// </summary>
		public unsafe void put (double p0)
		{
			if (id_put_D == IntPtr.Zero)
				id_put_D = JNIEnv.GetMethodID (class_ref, "put", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_put_D, __args);
		}

		/// <summary>
		/// Delegate cache for put(int, boolean), descriptor (IZ)V.
		/// </summary>
		static Delegate cb_put_IZ;
#pragma warning disable 0169
		static Delegate Getput_IZHandler ()
		{
			if (cb_put_IZ == null)
				cb_put_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_put_IZ);
			return cb_put_IZ;
		}

		/// <summary>
		/// Both arguments arrive by value, so only native__this is wrapped.
		/// </summary>
		static void n_put_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_IZ;
		public unsafe void put (int p0, bool p1)
		{
			if (id_put_IZ == IntPtr.Zero)
				id_put_IZ = JNIEnv.GetMethodID (class_ref, "put", "(IZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_IZ, __args);
		}

		/// <summary>
		/// Delegate cache for put(int, GPrimitive).
		/// </summary>
		static Delegate cb_put_ILcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate Getput_ILcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_put_ILcom_belrovo_android_core_GPrimitive_ == null)
				cb_put_ILcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_put_ILcom_belrovo_android_core_GPrimitive_);
			return cb_put_ILcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Wraps the borrowed value handle with DoNotTransfer; the int index needs no conversion.
		/// </summary>
		static void n_put_ILcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_ILcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Passes the index, then the object handle, matching
		/// (ILcom/belrovo/android/core/GPrimitive;)V. No references are created, so none are
		/// deleted.
		/// </summary>
		public unsafe void put (int p0, global::com.belrovo.android.core.GPrimitive p1)
		{
			if (id_put_ILcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_put_ILcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "put", "(ILcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_ILcom_belrovo_android_core_GPrimitive_, __args);
		}

		/// <summary>
		/// Delegate cache for put(int, double), descriptor (ID)V.
		/// </summary>
		static Delegate cb_put_ID;
#pragma warning disable 0169
		static Delegate Getput_IDHandler ()
		{
			if (cb_put_ID == null)
				cb_put_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_put_ID);
			return cb_put_ID;
		}

		static void n_put_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_ID;
		/// <summary>
		/// put(3, 1.5) fills slot 0 with 3 and slot 1 with 1.5.
		/// </summary>
		public unsafe void put (int p0, double p1)
		{
			if (id_put_ID == IntPtr.Zero)
				id_put_ID = JNIEnv.GetMethodID (class_ref, "put", "(ID)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_ID, __args);
		}

		/// <summary>
		/// Delegate cache for put(int, String).
		/// </summary>
		static Delegate cb_put_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate Getput_ILjava_lang_String_Handler ()
		{
			if (cb_put_ILjava_lang_String_ == null)
				cb_put_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_put_ILjava_lang_String_);
			return cb_put_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into the managed p1, while the index passes through
		/// unchanged.
		/// </summary>
		static void n_put_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_ILjava_lang_String_;
		/// <summary>
		/// The only local reference is the one for p1, made before the call and deleted right after
		/// it.
		/// </summary>
		public unsafe void put (int p0, string p1)
		{
			if (id_put_ILjava_lang_String_ == IntPtr.Zero)
				id_put_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For put(4, "a"), slot 0 holds 4 and slot 1 holds the reference to the new Java
			// string "a".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_put_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for put(int, long), descriptor (IJ)V.
		/// </summary>
		static Delegate cb_put_IJ;
#pragma warning disable 0169
		static Delegate Getput_IJHandler ()
		{
			if (cb_put_IJ == null)
				cb_put_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_put_IJ);
			return cb_put_IJ;
		}

		static void n_put_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_IJ;
		/// <summary>
		/// Two by-value slots: the int index, then a 64-bit long.
		/// </summary>
		public unsafe void put (int p0, long p1)
		{
			if (id_put_IJ == IntPtr.Zero)
				id_put_IJ = JNIEnv.GetMethodID (class_ref, "put", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_IJ, __args);
		}

		/// <summary>
		/// Delegate cache for put(String), descriptor (Ljava/lang/String;)V.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_put_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_;
		}

		/// <summary>
		/// The borrowed string is copied into p0 before the managed put(string) runs.
		/// </summary>
		static void n_put_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.put (p0);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_;
		/// <summary>
		/// A single string argument: create the reference, pass it in slot 0, call, then delete it.
		/// </summary>
		public unsafe void put (string p0)
		{
			if (id_put_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for put(String, boolean).
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_ZHandler ()
		{
			if (cb_put_Ljava_lang_String_Z == null)
				cb_put_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_put_Ljava_lang_String_Z);
			return cb_put_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The key handle is converted with DoNotTransfer, and the boolean arrives ready to use.
		/// </summary>
		static void n_put_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_Z;
		/// <summary>
		/// Puts the key string in slot 0 and the boolean in slot 1, per (Ljava/lang/String;Z)V. The
		/// key's local reference is deleted after the call.
		/// </summary>
		public unsafe void put (string p0, bool p1)
		{
			if (id_put_Ljava_lang_String_Z == IntPtr.Zero)
				id_put_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for put(String, GPrimitive). Both non-this parameters arrive as handles,
		/// hence the four IntPtr type arguments.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
			return cb_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// The key is copied to a managed string and the value is wrapped as GPrimitive. Both leave
		/// their handles with Java.
		/// </summary>
		static void n_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Only the key gets a new local reference. The value p1 is passed by its existing handle,
		/// so a single DeleteLocalRef is enough.
		/// </summary>
		public unsafe void put (string p0, global::com.belrovo.android.core.GPrimitive p1)
		{
			if (id_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for put(String, double).
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_DHandler ()
		{
			if (cb_put_Ljava_lang_String_D == null)
				cb_put_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_put_Ljava_lang_String_D);
			return cb_put_Ljava_lang_String_D;
		}

		static void n_put_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_D;
		/// <summary>
		/// Puts the key reference in slot 0 and the double by value in slot 1. The key reference is
		/// deleted after CallVoidMethod.
		/// </summary>
		public unsafe void put (string p0, double p1)
		{
			if (id_put_Ljava_lang_String_D == IntPtr.Zero)
				id_put_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_D, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for put(String, String), the only put overload here with two string
		/// parameters.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both borrowed string handles are copied to managed strings before the call.
		/// </summary>
		static void n_put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two local references, one per string, keeps both alive through the call, then
		/// deletes each. For put("k", "v"), slot 0 refers to "k" and slot 1 to "v".
		/// </summary>
		public unsafe void put (string p0, string p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for put(String, long), descriptor (Ljava/lang/String;J)V.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate Getput_Ljava_lang_String_JHandler ()
		{
			if (cb_put_Ljava_lang_String_J == null)
				cb_put_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_put_Ljava_lang_String_J);
			return cb_put_Ljava_lang_String_J;
		}

		static void n_put_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_J;
		/// <summary>
		/// Puts the key reference in slot 0 and the 64-bit value in slot 1. Cleanup covers only the
		/// key.
		/// </summary>
		public unsafe void put (string p0, long p1)
		{
			if (id_put_Ljava_lang_String_J == IntPtr.Zero)
				id_put_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for put(long), descriptor (J)V.
		/// </summary>
		static Delegate cb_put_J;
#pragma warning disable 0169
		static Delegate Getput_JHandler ()
		{
			if (cb_put_J == null)
				cb_put_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_put_J);
			return cb_put_J;
		}

		static void n_put_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.put (p0);
		}
#pragma warning restore 0169

		IntPtr id_put_J;
		/// <summary>
		/// A single long argument with no references to manage. put(7L) stores 7 in slot 0, and the
		/// J in (J)V selects the long overload.
		/// </summary>
		public unsafe void put (long p0)
		{
			if (id_put_J == IntPtr.Zero)
				id_put_J = JNIEnv.GetMethodID (class_ref, "put", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_put_J, __args);
		}

		/// <summary>
		/// Delegate cache for putNull(int).
		/// </summary>
		static Delegate cb_putNull_I;
#pragma warning disable 0169
		static Delegate GetputNull_IHandler ()
		{
			if (cb_putNull_I == null)
				cb_putNull_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_putNull_I);
			return cb_putNull_I;
		}

		static void n_putNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.putNull (p0);
		}
#pragma warning restore 0169

		IntPtr id_putNull_I;
		/// <summary>
		/// Passes only the index because there is no value argument, so this is a one-slot call
		/// like remove(int).
		/// </summary>
		public unsafe void putNull (int p0)
		{
			if (id_putNull_I == IntPtr.Zero)
				id_putNull_I = JNIEnv.GetMethodID (class_ref, "putNull", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_putNull_I, __args);
		}

		/// <summary>
		/// Delegate cache for putNull(String).
		/// </summary>
		static Delegate cb_putNull_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetputNull_Ljava_lang_String_Handler ()
		{
			if (cb_putNull_Ljava_lang_String_ == null)
				cb_putNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_putNull_Ljava_lang_String_);
			return cb_putNull_Ljava_lang_String_;
		}

		static void n_putNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.putNull (p0);
		}
#pragma warning restore 0169

		IntPtr id_putNull_Ljava_lang_String_;
		/// <summary>
		/// The key string is handled as in put(String): created before the call and deleted after
		/// it.
		/// </summary>
		public unsafe void putNull (string p0)
		{
			if (id_putNull_Ljava_lang_String_ == IntPtr.Zero)
				id_putNull_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putNull", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_putNull_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for remove(GPrimitive).
		/// </summary>
		static Delegate cb_remove_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate Getremove_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_remove_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_remove_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_remove_Lcom_belrovo_android_core_GPrimitive_);
			return cb_remove_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Wraps the borrowed argument with DoNotTransfer before calling the managed remove.
		/// </summary>
		static void n_remove_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.@remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Removes by object. The argument's existing handle is passed, and no reference is created
		/// or freed here.
		/// </summary>
		public unsafe void @remove (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_remove_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_remove_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_remove_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		/// <summary>
		/// Delegate cache for remove(int).
		/// </summary>
		static Delegate cb_remove_I;
#pragma warning disable 0169
		static Delegate Getremove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_remove_I);
			return cb_remove_I;
		}

		static void n_remove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.@remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_I;
		/// <summary>
		/// remove(2) stores 2 in slot 0. The (I)V descriptor keeps this apart from the object and
		/// string overloads of remove.
		/// </summary>
		public unsafe void @remove (int p0)
		{
			if (id_remove_I == IntPtr.Zero)
				id_remove_I = JNIEnv.GetMethodID (class_ref, "remove", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_remove_I, __args);
		}

		/// <summary>
		/// Delegate cache for remove(String).
		/// </summary>
		static Delegate cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Getremove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		static void n_remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.@remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_Ljava_lang_String_;
		/// <summary>
		/// The key string is created as a local reference, passed, then deleted after the call.
		/// </summary>
		public unsafe void @remove (string p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_set_Z;
#pragma warning disable 0169
		static Delegate Getset_ZHandler ()
		{
			if (cb_set_Z == null)
				cb_set_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_set_Z);
			return cb_set_Z;
		}

		static void n_set_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.@set (p0);
		}
#pragma warning restore 0169

		IntPtr id_set_Z;
		/// <summary>
		/// set(true) fills one slot and calls the Java set with (Z)V. Each set overload resolves
		/// its own ID.
		/// </summary>
		public unsafe void @set (bool p0)
		{
			if (id_set_Z == IntPtr.Zero)
				id_set_Z = JNIEnv.GetMethodID (class_ref, "set", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_set_Z, __args);
		}

		/// <summary>
		/// Delegate cache for set(double).
		/// </summary>
		static Delegate cb_set_D;
#pragma warning disable 0169
		static Delegate Getset_DHandler ()
		{
			if (cb_set_D == null)
				cb_set_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_set_D);
			return cb_set_D;
		}

		static void n_set_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.@set (p0);
		}
#pragma warning restore 0169

		IntPtr id_set_D;
		/// <summary>
		/// One by-value double slot, with nothing to free.
		/// </summary>
		public unsafe void @set (double p0)
		{
			if (id_set_D == IntPtr.Zero)
				id_set_D = JNIEnv.GetMethodID (class_ref, "set", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_set_D, __args);
		}

		/// <summary>
		/// Delegate cache for set(String).
		/// </summary>
		static Delegate cb_set_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Getset_Ljava_lang_String_Handler ()
		{
			if (cb_set_Ljava_lang_String_ == null)
				cb_set_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_set_Ljava_lang_String_);
			return cb_set_Ljava_lang_String_;
		}

		static void n_set_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.@set (p0);
		}
#pragma warning restore 0169

		IntPtr id_set_Ljava_lang_String_;
		/// <summary>
		/// The same create, call and delete sequence as the other single-string members.
		/// </summary>
		public unsafe void @set (string p0)
		{
			if (id_set_Ljava_lang_String_ == IntPtr.Zero)
				id_set_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_set_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for set(long).
		/// </summary>
		static Delegate cb_set_J;
#pragma warning disable 0169
		static Delegate Getset_JHandler ()
		{
			if (cb_set_J == null)
				cb_set_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_set_J);
			return cb_set_J;
		}

		static void n_set_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.@set (p0);
		}
#pragma warning restore 0169

		IntPtr id_set_J;
		/// <summary>
		/// One by-value long slot, matching (J)V.
		/// </summary>
		public unsafe void @set (long p0)
		{
			if (id_set_J == IntPtr.Zero)
				id_set_J = JNIEnv.GetMethodID (class_ref, "set", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_set_J, __args);
		}

		/// <summary>
		/// Delegate cache for setArray, a no-argument void method.
		/// </summary>
		static Delegate cb_setArray;
#pragma warning disable 0169
		static Delegate GetsetArrayHandler ()
		{
			if (cb_setArray == null)
				cb_setArray = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_setArray);
			return cb_setArray;
		}

		static void n_setArray (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setArray ();
		}
#pragma warning restore 0169

		IntPtr id_setArray;
		/// <summary>
		/// No JValue array is built: CallVoidMethod is called with only the handle and the method
		/// ID.
		/// </summary>
		public unsafe void setArray ()
		{
			if (id_setArray == IntPtr.Zero)
				id_setArray = JNIEnv.GetMethodID (class_ref, "setArray", "()V");

			JNIEnv.CallVoidMethod (Handle, id_setArray);
		}

		/// <summary>
		/// Delegate cache for setNull.
		/// </summary>
		static Delegate cb_setNull;
#pragma warning disable 0169
		static Delegate GetsetNullHandler ()
		{
			if (cb_setNull == null)
				cb_setNull = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_setNull);
			return cb_setNull;
		}

		static void n_setNull (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setNull ();
		}
#pragma warning restore 0169

		IntPtr id_setNull;
		/// <summary>
		/// No arguments and no result. Only the first call resolves the method ID.
		/// </summary>
		public unsafe void setNull ()
		{
			if (id_setNull == IntPtr.Zero)
				id_setNull = JNIEnv.GetMethodID (class_ref, "setNull", "()V");

			JNIEnv.CallVoidMethod (Handle, id_setNull);
		}

		/// <summary>
		/// Delegate cache for setObject.
		/// </summary>
		static Delegate cb_setObject;
#pragma warning disable 0169
		static Delegate GetsetObjectHandler ()
		{
			if (cb_setObject == null)
				cb_setObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_setObject);
			return cb_setObject;
		}

		static void n_setObject (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setObject ();
		}
#pragma warning restore 0169

		IntPtr id_setObject;
		/// <summary>
		/// The same no-argument void call as setArray and setNull, against its own cached ID.
		/// </summary>
		public unsafe void setObject ()
		{
			if (id_setObject == IntPtr.Zero)
				id_setObject = JNIEnv.GetMethodID (class_ref, "setObject", "()V");

			JNIEnv.CallVoidMethod (Handle, id_setObject);
		}

		/// <summary>
		/// Delegate cache for size, which returns an int (descriptor ()I).
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetsizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_size);
			return cb_size;
		}

		static int n_size (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.size ();
		}
#pragma warning restore 0169

		IntPtr id_size;
		public unsafe int size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");

			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		/// <summary>
		/// Delegate cache for type, which also returns an int.
		/// </summary>
		static Delegate cb_type;
#pragma warning disable 0169
		static Delegate GettypeHandler ()
		{
			if (cb_type == null)
				cb_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_type);
			return cb_type;
		}

		static int n_type (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.type ();
		}
#pragma warning restore 0169

		IntPtr id_type;
		/// <summary>
		/// Returns the Java type() result as a raw int. Nothing here interprets its values.
		/// </summary>
		public unsafe int type ()
		{
			if (id_type == IntPtr.Zero)
				id_type = JNIEnv.GetMethodID (class_ref, "type", "()I");

			return JNIEnv.CallIntMethod (Handle, id_type);
		}

		/// <summary>
		/// Delegate cache for isEqual, a method that GPrimitive takes on through the interfaces it
		/// extends. The managed member is spelled IsEqual.
		/// </summary>
		static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
#pragma warning disable 0169
		static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
		{
			if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
				cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
			return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		}

		/// <summary>
		/// The argument is wrapped as GCommon, the parameter type in the Java descriptor, not as
		/// GPrimitive.
		/// </summary>
		static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.GPrimitive __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GCommon p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEqual (p0);
		}
#pragma warning restore 0169

		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;
		/// <summary>
		/// The managed name IsEqual differs in case, but GetMethodID below still asks for the Java
		/// name isEqual.
		/// </summary>
		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
		{
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			// A single slot matching "(Lcom/belrovo/android/core/GCommon;)Z". The argument's
			// existing handle is passed, so there is nothing to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
		}

	}

}
