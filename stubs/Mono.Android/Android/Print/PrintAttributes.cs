// Stand-in for Xamarin's Android.Print.PrintAttributes (android.print.PrintAttributes): how a job is to be printed.
using System;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PrintAttributes", DoNotGenerateAcw = true)]
	public sealed partial class PrintAttributes : Java.Lang.Object
	{
		public PrintAttributes ()
		{
		}

		internal PrintAttributes (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
