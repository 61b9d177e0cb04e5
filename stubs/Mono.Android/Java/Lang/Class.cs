// Stand-in for Xamarin's Java.Lang.Class (java.lang.Class): the Java class of a managed type.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		Class (System.Type type)
		{
			Type = type;
		}

		internal Class (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal System.Type Type { get; }

		public string Name => Java.Interop.TypeManager.GetJniTypeName (Type).Replace ('/', '.');

		public static Class FromType (System.Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			// No JNI lookup here; Xamarin's version finds the Java class.
			return new Class (type);
		}
	}
}
