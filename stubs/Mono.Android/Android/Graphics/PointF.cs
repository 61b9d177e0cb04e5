// Stand-in for Xamarin's Android.Graphics.PointF (android.graphics.PointF): a float x, y pair.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object
	{
		public float X;
		public float Y;

		public PointF ()
		{
		}

		public PointF (float x, float y)
		{
			X = x;
			Y = y;
		}

		protected PointF (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void Set (float x, float y)
		{
			X = x;
			Y = y;
		}
	}
}
