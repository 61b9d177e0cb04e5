// Stand-in for Xamarin's Java.Lang.Number (java.lang.Number): the base of the boxed Java numbers.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		protected Number ()
		{
		}

		protected Number (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract int IntValue ();

		public abstract long LongValue ();

		public abstract float FloatValue ();

		public abstract double DoubleValue ();
	}
}
