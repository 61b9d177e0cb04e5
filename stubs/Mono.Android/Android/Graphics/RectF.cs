// Stand-in for Xamarin's Android.Graphics.RectF (the graphics stand-in replaces this placeholder).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public sealed class RectF : Java.Lang.Object
	{
		public float Left;
		public float Top;
		public float Right;
		public float Bottom;

		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}
}
