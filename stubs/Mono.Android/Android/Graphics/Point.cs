// Stand-in for Xamarin's Android.Graphics.Point (android.graphics.Point): an integer x, y pair.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	/// <summary>
	/// Equals compares references here, while Android's Point compares X and Y.
	/// </summary>
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public int X;
		public int Y;

		public Point ()
		{
		}

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void Set (int x, int y)
		{
			X = x;
			Y = y;
		}
	}
}
