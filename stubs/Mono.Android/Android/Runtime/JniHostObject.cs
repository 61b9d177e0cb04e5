// Stand-in for an object inside the JVM of the Android host: one record per Java object (class, fields, value).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public sealed class JniHostObject
	{
		internal JniHostObject (IntPtr handle, string className, object value)
		{
			Handle = handle;
			ClassName = className;
			Value = value;
		}

		public IntPtr Handle { get; }

		/// <summary>JNI name of the object's class, e.g. "java/lang/String"; for a class object, the class it names.</summary>
		public string ClassName { get; }

		/// <summary>True for the record that FindClass hands out for a class.</summary>
		public bool IsClass { get; internal set; }

		/// <summary>Contents the host holds for the object: the text of a string, the elements of an array.</summary>
		public object Value { get; set; }

		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		/// <summary>The managed object bound to this Java object, if any.</summary>
		public object Peer { get; internal set; }

		public override string ToString ()
		{
			if (Value is string s)
				return "\"" + s + "\"";
			return (IsClass ? "class " : "") + ClassName + "@" + Handle.ToString ("x");
		}
	}
}
