// Stand-in for Xamarin's Android.Graphics.Shader (android.graphics.Shader): what a Paint fills with, over SkiaSharp's SKShader.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public class Shader : Java.Lang.Object
	{
		public enum TileMode { Clamp, Repeat, Mirror }

		internal SKShader SK;

		public Shader ()
		{
		}

		protected Shader (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static SKShaderTileMode ToSK (TileMode mode) => (SKShaderTileMode) (int) mode;
	}
}
