// Stand-in for Xamarin's Java.Lang.CharSequence: helpers that hand a CharSequence to JNI.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public static partial class CharSequence
	{
		public static IntPtr ToLocalJniHandle (ICharSequence value)
		{
			return JNIEnv.ToLocalJniHandle (value);
		}
	}
}
