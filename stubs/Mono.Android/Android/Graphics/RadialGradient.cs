// Stand-in for Xamarin's Android.Graphics.RadialGradient (android.graphics.RadialGradient), over SKShader.CreateRadialGradient.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/RadialGradient", DoNotGenerateAcw = true)]
	public class RadialGradient : Shader
	{
		public RadialGradient (float centerX, float centerY, float radius, Color centerColor, Color edgeColor, TileMode tile)
			: this (centerX, centerY, radius, new int[] { centerColor, edgeColor }, null, tile)
		{
		}

		/// <summary>
		/// Android throws IllegalArgumentException for a radius ≤ 0; this stub does not.
		/// </summary>
		public RadialGradient (float centerX, float centerY, float radius, int[] colors, float[] stops, TileMode tile)
		{
			SK = SKShader.CreateRadialGradient (new SKPoint (centerX, centerY), radius, System.Array.ConvertAll (colors, c => new SKColor ((uint) c)), stops, ToSK (tile));
		}
	}
}
