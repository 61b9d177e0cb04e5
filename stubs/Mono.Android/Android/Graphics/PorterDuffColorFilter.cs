// Stand-in for Xamarin's Android.Graphics.PorterDuffColorFilter (android.graphics.PorterDuffColorFilter): tints with one colour.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter (Color color, PorterDuff.Mode mode)
		{
			SK = SKColorFilter.CreateBlendMode (color.ToSK (), PorterDuff.ToSK (mode));
		}
	}
}
