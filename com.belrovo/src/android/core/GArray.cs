/*
 * Binds a Java array type with one type parameter T to C#; elements come back as untyped Java
 * objects, so callers cast each one after reading it.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.core
{
	[Register("com/belrovo/android/core/GArray", "", "com.belrovo.android.core.GArrayInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface GArray : global::com.belrovo.android.core.GCommon, global::Java.Lang.IIterable
	{

		// The JNI signature takes an int index and returns java/lang/Object, not T.
		[Register ("at", "(I)Ljava/lang/Object;", "Getat_IHandler:com.belrovo.android.core.GArrayInvoker, EnRouteApi.Android")]
		global::Java.Lang.Object at (int p0);

		[Register ("clone", "()Lcom/belrovo/android/core/GArray;", "GetCloneHandler:com.belrovo.android.core.GArrayInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray Clone ();

		[Register ("elements", "()Ljava/util/Enumeration;", "GetElementsHandler:com.belrovo.android.core.GArrayInvoker, EnRouteApi.Android")]
		global::Java.Util.IEnumeration Elements ();

		// The count comes from Java length, not from a C# property.
		[Register ("length", "()I", "GetlengthHandler:com.belrovo.android.core.GArrayInvoker, EnRouteApi.Android")]
		int length ();

	}

}
