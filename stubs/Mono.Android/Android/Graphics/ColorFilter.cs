// Stand-in for Xamarin's Android.Graphics.ColorFilter (android.graphics.ColorFilter), over SkiaSharp's SKColorFilter.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object
	{
		internal SKColorFilter SK;

		public ColorFilter ()
		{
		}

		protected ColorFilter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
