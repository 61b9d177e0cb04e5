// Stand-in for Xamarin's Android.Graphics.PorterDuff (android.graphics.PorterDuff) and its Mode: how source and destination pixels blend.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode { Clear, Src, Dst, SrcOver, DstOver, SrcIn, DstIn, SrcOut, DstOut, SrcAtop, DstAtop, Xor, Darken, Lighten, Multiply, Screen, Add, Overlay }

		protected PorterDuff (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static SKBlendMode ToSK (Mode mode)
		{
			switch (mode) {
			case Mode.Add: return SKBlendMode.Plus;
			case Mode.Darken: return SKBlendMode.Darken;
			case Mode.Lighten: return SKBlendMode.Lighten;
			case Mode.Multiply: return SKBlendMode.Modulate;
			case Mode.Screen: return SKBlendMode.Screen;
			case Mode.Overlay: return SKBlendMode.Overlay;
			default: return (SKBlendMode) (int) mode;
			}
		}
	}
}
