// Stand-in for Xamarin's Android.Graphics.Canvas (the graphics stand-in over SkiaSharp replaces this placeholder).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		int saveCount = 1;

		public int Save () => saveCount++;
		public int SaveLayerAlpha (RectF bounds, int alpha) => saveCount++;
		public void Restore () => saveCount--;
		public void RestoreToCount (int saveCount) => this.saveCount = saveCount;
		public void Translate (float dx, float dy) { }
		public void Scale (float sx, float sy, float px, float py) { }
		public void Rotate (float degrees, float px, float py) { }
		public bool ClipRect (float left, float top, float right, float bottom) => true;
		public bool ClipRect (int left, int top, int right, int bottom) => true;
	}
}
