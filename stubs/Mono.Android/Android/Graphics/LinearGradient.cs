// Stand-in for Xamarin's Android.Graphics.LinearGradient (android.graphics.LinearGradient), over SKShader.CreateLinearGradient.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/LinearGradient", DoNotGenerateAcw = true)]
	public class LinearGradient : Shader
	{
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile)
			: this (x0, y0, x1, y1, new int[] { color0, color1 }, null, tile)
		{
		}

		public LinearGradient (float x0, float y0, float x1, float y1, int[] colors, float[] positions, TileMode tile)
		{
			// No check here for fewer than two colours, for which Android throws.
			SK = SKShader.CreateLinearGradient (new SKPoint (x0, y0), new SKPoint (x1, y1), System.Array.ConvertAll (colors, c => new SKColor ((uint) c)), positions, ToSK (tile));
		}
	}
}
