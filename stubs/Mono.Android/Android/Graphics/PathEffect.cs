// Stand-in for Xamarin's Android.Graphics.PathEffect (android.graphics.PathEffect), over SkiaSharp's SKPathEffect.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/PathEffect", DoNotGenerateAcw = true)]
	public class PathEffect : Java.Lang.Object
	{
		internal SKPathEffect SK;

		public PathEffect ()
		{
		}

		protected PathEffect (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
