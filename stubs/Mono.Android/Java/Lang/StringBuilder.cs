// Stand-in for Xamarin's Java.Lang.StringBuilder (java.lang.StringBuilder).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object
	{
		public StringBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
