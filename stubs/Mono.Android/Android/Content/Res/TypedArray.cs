// Stand-in for Xamarin's Android.Content.Res.TypedArray (android.content.res.TypedArray): the values of styled attributes, as far as the theme gives them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object
	{
		readonly int[] attrs;

		internal TypedArray (int[] attrs)
		{
			this.attrs = attrs;
		}

		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Length () => attrs.Length;

		public void Recycle ()
		{
		}
	}
}
