// Stand-in for Xamarin's Java.Lang.Long (java.lang.Long).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Object
	{
		public Long (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
