// Stand-in for Xamarin's Java.Lang.Integer (java.lang.Integer): a boxed int.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Object
	{
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int IntValue () => value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}
}
