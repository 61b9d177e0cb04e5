// Stand-in for the JVM's side of a JNI call's primitive result: the host's answer (JniHost.Answer) as the caller's return type, or its default.
using System;

namespace Android.Runtime
{
	readonly struct JniAnswer
	{
		readonly object value;

		internal JniAnswer (object value)
		{
			this.value = value;
		}

		public static implicit operator bool (JniAnswer a) => a.value != null && Convert.ToBoolean (a.value);
		public static implicit operator sbyte (JniAnswer a) => a.value == null ? default : Convert.ToSByte (a.value);
		public static implicit operator char (JniAnswer a) => a.value == null ? default : Convert.ToChar (a.value);
		public static implicit operator short (JniAnswer a) => a.value == null ? default : Convert.ToInt16 (a.value);
		public static implicit operator int (JniAnswer a) => a.value == null ? default : Convert.ToInt32 (a.value);
		public static implicit operator long (JniAnswer a) => a.value == null ? default : Convert.ToInt64 (a.value);
		public static implicit operator float (JniAnswer a) => a.value == null ? default : Convert.ToSingle (a.value);
		public static implicit operator double (JniAnswer a) => a.value == null ? default : Convert.ToDouble (a.value);
	}
}
