/*
 * Declares the managed face of a Java value interface whose typed accessors return a JNI boolean
 * (Z), long (J), double (D) or String, most in three forms: no argument, an int argument and a
 * string argument. Writers mirror that layout through put, set, putNull, insert and remove, while
 * the isX tests, size, type, clone and merge work on the whole value. A Register attribute ties
 * every member to its Java counterpart by Java name, JNI signature and a connector on the named
 * invoker class, and the Android runtime routes calls by those strings, not by the C# member
 * names.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace com.belrovo.android.core
{
    /// <summary>
    /// The type-level Register gives the JNI type name and the invoker class the runtime uses to
    /// wrap a Java object that has no managed peer when it arrives as a GPrimitive. Because the
    /// interface extends IGComparable, every implementer must also supply IsEqual(GCommon).
    /// </summary>
    [global::Android.Runtime.Register("com/belrovo/android/core/GPrimitive", "", "com.belrovo.android.core.GPrimitiveInvoker")]
    public interface GPrimitive : IGComparable, GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// Member names keep the Java lowercase spelling, so callers write clone() and get(...),
        /// unlike the PascalCase members of the other interfaces here; the signature fixes the
        /// return type to another GPrimitive.
        /// </summary>
        [global::Android.Runtime.Register("clone", "()Lcom/belrovo/android/core/GPrimitive;", "GetcloneHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        GPrimitive clone();

        /// <summary>
        /// Both get overloads share one Java name and are told apart only by signature: (I) takes
        /// an int, (Ljava/lang/String;) takes a string, and both return GPrimitive. If a signature
        /// string is edited so it no longer matches the Java method, the lookup fails when the call
        /// is made, not when the code is built.
        /// </summary>
        [global::Android.Runtime.Register("get", "(I)Lcom/belrovo/android/core/GPrimitive;", "Getget_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        GPrimitive get(int p0);

        [global::Android.Runtime.Register("get", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "Getget_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        GPrimitive get(string p0);

        /// <summary>
        /// The Java getter getKeys surfaces as the read-only property Keys of type
        /// Java.Util.IEnumeration, which is walked with HasMoreElements and NextElement rather than
        /// a C# foreach.
        /// </summary>
        Java.Util.IEnumeration Keys
        {
            [global::Android.Runtime.Register("getKeys", "()Ljava/util/Enumeration;", "GetGetKeysHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
            get;
        }


        [global::Android.Runtime.Register("getArray", "()Lcom/belrovo/android/core/GArray;", "GetgetArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        GArray getArray();

        /// <summary>
        /// The JNI letter Z stands for boolean, so ()Z, (I)Z and (Ljava/lang/String;)Z read as a
        /// boolean result from no argument, from one int and from one string. The getDouble,
        /// getLong and getString groups below repeat the same three shapes with D, J and a String
        /// return.
        /// </summary>
        [global::Android.Runtime.Register("getBool", "()Z", "GetgetBoolHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool getBool();

        [global::Android.Runtime.Register("getBool", "(I)Z", "GetgetBool_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool getBool(int p0);

        [global::Android.Runtime.Register("getBool", "(Ljava/lang/String;)Z", "GetgetBool_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool getBool(string p0);

        [global::Android.Runtime.Register("getDouble", "()D", "GetgetDoubleHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        double getDouble();

        [global::Android.Runtime.Register("getDouble", "(I)D", "GetgetDouble_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        double getDouble(int p0);

        [global::Android.Runtime.Register("getDouble", "(Ljava/lang/String;)D", "GetgetDouble_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        double getDouble(string p0);

        /// <summary>
        /// J is the JNI code for a 64-bit long, which matches C# long exactly; for example, (I)J
        /// reads as one int in and one long out.
        /// </summary>
        [global::Android.Runtime.Register("getLong", "()J", "GetgetLongHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        long getLong();

        [global::Android.Runtime.Register("getLong", "(I)J", "GetgetLong_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        long getLong(int p0);

        [global::Android.Runtime.Register("getLong", "(Ljava/lang/String;)J", "GetgetLong_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        long getLong(string p0);

        [global::Android.Runtime.Register("getString", "()Ljava/lang/String;", "GetgetStringHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        string getString();

        [global::Android.Runtime.Register("getString", "(I)Ljava/lang/String;", "GetgetString_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        string getString(int p0);

        [global::Android.Runtime.Register("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetgetString_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        string getString(string p0);

        /// <summary>
        /// hasKey exists only in the string form (Ljava/lang/String;)Z; it has no int overload.
        /// </summary>
        [global::Android.Runtime.Register("hasKey", "(Ljava/lang/String;)Z", "GethasKey_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool hasKey(string p0);

        /// <summary>
        /// insert takes an int followed by a GPrimitive and returns void. put(int, GPrimitive)
        /// further down has the identical parameter list but is a separate Java method because its
        /// registered name differs.
        /// </summary>
        [global::Android.Runtime.Register("insert", "(ILcom/belrovo/android/core/GPrimitive;)V", "Getinsert_ILcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void insert(int p0, GPrimitive p1);

        /// <summary>
        /// Seven no-argument tests follow, isArray through isString, each registered as ()Z. type()
        /// near the end returns a JNI int, ()I, and the interface does not list the values it can
        /// take.
        /// </summary>
        [global::Android.Runtime.Register("isArray", "()Z", "GetisArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isArray();

        [global::Android.Runtime.Register("isBool", "()Z", "GetisBoolHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isBool();

        [global::Android.Runtime.Register("isDouble", "()Z", "GetisDoubleHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isDouble();

        [global::Android.Runtime.Register("isLong", "()Z", "GetisLongHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isLong();

        [global::Android.Runtime.Register("isNull", "()Z", "GetisNullHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isNull();

        [global::Android.Runtime.Register("isObject", "()Z", "GetisObjectHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isObject();

        [global::Android.Runtime.Register("isString", "()Z", "GetisStringHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool isString();

        /// <summary>
        /// merge takes a GPrimitive and a boolean and returns a boolean, so its signature ends in
        /// Z)Z.
        /// </summary>
        [global::Android.Runtime.Register("merge", "(Lcom/belrovo/android/core/GPrimitive;Z)Z", "Getmerge_Lcom_belrovo_android_core_GPrimitive_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        bool merge(GPrimitive p0, bool p1);

        /// <summary>
        /// put has fifteen overloads: five one-argument forms (bool, GPrimitive, double, string,
        /// long), five with a leading int and five with a leading string. C# overload rules matter
        /// with int arguments. put(5) and put(1, 2) bind to the long forms, (J)V and (IJ)V, because
        /// int converts implicitly to both long and double and long is the better target. Pass 5.0
        /// to reach a double form.
        /// </summary>
        [global::Android.Runtime.Register("put", "(Z)V", "Getput_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(bool p0);

        [global::Android.Runtime.Register("put", "(Lcom/belrovo/android/core/GPrimitive;)V", "Getput_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(GPrimitive p0);

        [global::Android.Runtime.Register("put", "(D)V", "Getput_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(double p0);

        [global::Android.Runtime.Register("put", "(IZ)V", "Getput_IZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(int p0, bool p1);

        [global::Android.Runtime.Register("put", "(ILcom/belrovo/android/core/GPrimitive;)V", "Getput_ILcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(int p0, GPrimitive p1);

        [global::Android.Runtime.Register("put", "(ID)V", "Getput_IDHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(int p0, double p1);

        [global::Android.Runtime.Register("put", "(ILjava/lang/String;)V", "Getput_ILjava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(int p0, string p1);

        [global::Android.Runtime.Register("put", "(IJ)V", "Getput_IJHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(int p0, long p1);

        /// <summary>
        /// put(string) has the signature (Ljava/lang/String;)V, the same as set(string) and
        /// putNull(string), so only the Java name separates the three. A bare null argument does
        /// not compile against put, because it converts equally well to string and to GPrimitive;
        /// cast it, or call putNull or setNull instead.
        /// </summary>
        [global::Android.Runtime.Register("put", "(Ljava/lang/String;)V", "Getput_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0);

        [global::Android.Runtime.Register("put", "(Ljava/lang/String;Z)V", "Getput_Ljava_lang_String_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0, bool p1);

        [global::Android.Runtime.Register("put", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "Getput_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0, GPrimitive p1);

        [global::Android.Runtime.Register("put", "(Ljava/lang/String;D)V", "Getput_Ljava_lang_String_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0, double p1);

        [global::Android.Runtime.Register("put", "(Ljava/lang/String;Ljava/lang/String;)V", "Getput_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0, string p1);

        [global::Android.Runtime.Register("put", "(Ljava/lang/String;J)V", "Getput_Ljava_lang_String_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(string p0, long p1);

        [global::Android.Runtime.Register("put", "(J)V", "Getput_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void put(long p0);

        /// <summary>
        /// putNull comes only in int and string forms, (I)V and (Ljava/lang/String;)V. The
        /// no-argument counterpart is the separately named setNull.
        /// </summary>
        [global::Android.Runtime.Register("putNull", "(I)V", "GetputNull_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void putNull(int p0);

        [global::Android.Runtime.Register("putNull", "(Ljava/lang/String;)V", "GetputNull_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void putNull(string p0);

        /// <summary>
        /// remove has GPrimitive, int and string forms, and all three return void.
        /// </summary>
        [global::Android.Runtime.Register("remove", "(Lcom/belrovo/android/core/GPrimitive;)V", "Getremove_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void remove(GPrimitive p0);

        [global::Android.Runtime.Register("remove", "(I)V", "Getremove_IHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void remove(int p0);

        [global::Android.Runtime.Register("remove", "(Ljava/lang/String;)V", "Getremove_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void remove(string p0);

        /// <summary>
        /// set has four single-argument forms (bool, double, string and long) and none that takes
        /// an int key or a GPrimitive. As with put, set(7) binds to set(long) through (J)V.
        /// </summary>
        [global::Android.Runtime.Register("set", "(Z)V", "Getset_ZHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void set(bool p0);

        [global::Android.Runtime.Register("set", "(D)V", "Getset_DHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void set(double p0);

        [global::Android.Runtime.Register("set", "(Ljava/lang/String;)V", "Getset_Ljava_lang_String_Handler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void set(string p0);

        [global::Android.Runtime.Register("set", "(J)V", "Getset_JHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void set(long p0);

        /// <summary>
        /// setArray, setNull and setObject are each registered as ()V, so they take no arguments
        /// and return nothing.
        /// </summary>
        [global::Android.Runtime.Register("setArray", "()V", "GetsetArrayHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void setArray();

        [global::Android.Runtime.Register("setNull", "()V", "GetsetNullHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void setNull();

        [global::Android.Runtime.Register("setObject", "()V", "GetsetObjectHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        void setObject();

        /// <summary>
        /// size and type both return a JNI int, ()I, which maps to a 32-bit C# int.
        /// </summary>
        [global::Android.Runtime.Register("size", "()I", "GetsizeHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        int size();

        [global::Android.Runtime.Register("type", "()I", "GettypeHandler:com.belrovo.android.core.GPrimitiveInvoker, EnRouteApi.Android")]
        int type();
    }
}
