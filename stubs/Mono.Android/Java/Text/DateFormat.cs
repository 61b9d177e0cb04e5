// Stand-in for Xamarin's Java.Text.DateFormat (java.text.DateFormat): the base of the date formats.
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract partial class DateFormat : Java.Lang.Object
	{
		protected DateFormat ()
		{
		}

		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
