// Stand-in for Xamarin's Android.Graphics.DashPathEffect (android.graphics.DashPathEffect): on/off intervals along a stroke.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/DashPathEffect", DoNotGenerateAcw = true)]
	public class DashPathEffect : PathEffect
	{
		public DashPathEffect (float[] intervals, float phase)
		{
			SK = SKPathEffect.CreateDash (intervals, phase);
		}
	}
}
