// Stand-in for Xamarin's Android.Runtime.JNIEnv: the JNI calls, answered by the stand-in JVM (JniHost).
using System;
using Java.Interop;
using System.Linq;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		public static IntPtr FindClass (string classname)
		{
			return JniHost.FindClass (classname);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JniHost.FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return JniHost.FindClass (TypeManager.GetJniTypeName (type));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JniHost.GetMemberId (kls, name, signature, false, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JniHost.GetMemberId (kls, name, signature, true, false);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JniHost.GetMemberId (kls, name, signature, false, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JniHost.GetMemberId (kls, name, signature, true, true);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JniHost.FindClass (JniHost.Get (jobject).ClassName);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JniHost.Get (jobject).ClassName.Replace ('/', '.');
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return TypeManager.IsInstanceOf (JniHost.Get (obj), JniHost.Get (clazz).ClassName);
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			// Compares the handle values, where JNI's IsSameObject compares the objects the two
			// references point to; here they agree only because a new reference reuses the same
			// handle.
			return ref1 == ref2;
		}

		// References: a handle stays valid as long as the host holds the record, so a new reference is the same handle.
		public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }
		public static IntPtr NewLocalRef (IntPtr jobject) { return jobject; }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JniHost.Allocate (TypeManager.GetJniTypeName (type)).Handle;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JniHost.Allocate (jniClassName).Handle;
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return JniHost.Allocate (TypeManager.GetJniTypeName (type)).Handle;
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return JniHost.Allocate (jniClassName).Handle;
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return JniHost.Allocate (JniHost.Get (jclass).ClassName).Handle;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JniHost.Allocate (JniHost.Get (jclass).ClassName).Handle;
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var ctor = GetMethodID (GetObjectClass (instance), "<init>", jniCtorSignature);
			fixed (JValue* p = constructorParameters)
				JniHost.Invoke (instance, ctor, p);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			JniHost.Invoke (instance, GetMethodID (GetObjectClass (instance), "<init>", jniCtorSignature), constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			JniHost.Invoke (instance, constructorId, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				JniHost.Invoke (instance, constructorId, p);
		}

		public static IntPtr NewString (string text)
		{
			return JniHost.NewString (text);
		}

		/// <summary>
		/// The ownership argument is ignored, where the real method deletes a transferred reference
		/// after reading it; a handle whose host record holds no string gives null.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return JniHost.Get (value)?.Value as string;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Arrays: the host keeps the elements (primitives, strings, or the Java objects' handles).
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			// The host class name is "[" plus the CLR type name, so an int[] is recorded as
			// "[Int32", not as a JNI descriptor such as "[I".
			return JniHost.Allocate ("[" + typeof (T).Name, array.Select (ToElement).ToArray ()).Handle;
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			var o = JniHost.Get (array_ptr);
			return o == null ? null : ((object[]) o.Value).Select (FromElement<T>).ToArray ();
		}

		/// <summary>The array's elements as a managed array of the element type.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// Looks up the generic GetArray with one type parameter and a single IntPtr parameter,
			// then closes it over element_type; the ownership argument goes unused, where the real
			// method releases a transferred reference.
			var getArray = typeof (JNIEnv).GetMethod (nameof (GetArray), 1, new [] { typeof (IntPtr) });
			return (Array) getArray.MakeGenericMethod (element_type).Invoke (null, new object [] { array_ptr });
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = (object[]) JniHost.Get (src).Value;
			for (int i = 0; i < dest.Length && i < items.Length; i++)
				dest [i] = FromElement<T> (items [i]);
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			// Replaces the stored element list, so the host array takes on the length of src; a
			// Java array keeps its fixed length and is written in place.
			JniHost.Get (dest).Value = src.Select (ToElement).ToArray ();
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			return ((object[]) JniHost.Get (array_ptr).Value).Length;
		}

		static object ToElement<T> (T item)
		{
			switch (item) {
			case string s: return NewString (s);
			case IJavaObject j: return j.Handle;
			}
			return item;
		}

		static T FromElement<T> (object item)
		{
			if (item is IntPtr h && typeof (T) != typeof (IntPtr)) {
				if (typeof (T) == typeof (string))
					return (T) (object) GetString (h, JniHandleOwnership.DoNotTransfer);
				return (T) (object) Java.Lang.Object.GetObject (h, JniHandleOwnership.DoNotTransfer, typeof (T));
			}
			return (T) item;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return JniHost.Invoke (jobject, jmethod, parms); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return JniHost.Invoke (jobject, jmethod, p); }

		/// <summary>
		/// The jclass argument is dropped and the call goes through the same Invoke as a virtual
		/// call, while JNI's nonvirtual calls run the implementation declared on jclass and skip
		/// overrides.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (jobject, jmethod, parms); return JniHost.Answered; }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (jobject, jmethod, p); return JniHost.Answered; }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return JniHost.Invoke (jobject, jmethod, parms); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return JniHost.Invoke (jobject, jmethod, p); }

		/// <summary>
		/// The class handle is not passed on: Invoke gets IntPtr.Zero as its target, where the real
		/// static calls hand jclass to JNI.
		/// </summary>
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JniHost.Invoke (IntPtr.Zero, jmethod, parms); return JniHost.Answered; }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JniHost.Invoke (IntPtr.Zero, jmethod, p); return JniHost.Answered; }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return JniHost.Invoke (IntPtr.Zero, jmethod, parms); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return JniHost.Invoke (IntPtr.Zero, jmethod, p); }

		/// <summary>
		/// A field with no stored value, or with a value of another boxed type (an int read as
		/// long), reads as the type's default; in a JVM a field always holds a value of its
		/// declared type.
		/// </summary>
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as bool?) ?? default; }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as bool?) ?? default; }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as sbyte?) ?? default; }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as sbyte?) ?? default; }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as char?) ?? default; }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as char?) ?? default; }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as short?) ?? default; }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as short?) ?? default; }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as int?) ?? default; }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as int?) ?? default; }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as long?) ?? default; }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as long?) ?? default; }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as float?) ?? default; }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as float?) ?? default; }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as double?) ?? default; }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as double?) ?? default; }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return (JniHost.GetField (jobject, jfieldID) as IntPtr?) ?? IntPtr.Zero; }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return (JniHost.GetField (jclass, jfieldID) as IntPtr?) ?? IntPtr.Zero; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { JniHost.SetField (jclass, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { JniHost.SetField (jobject, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { JniHost.SetField (jclass, jfieldID, val); }
	}
}
