// Stand-in for Xamarin's Android.Graphics.Color: a 32-bit ARGB colour value, as Android keeps it in an int.
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b)
			: this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff);
		}

		public byte A { get => (byte) (argb >> 24); set => argb = (argb & 0xffffff) | (value << 24); }
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);
		public static int GetAlphaComponent (int color) => (color >> 24) & 0xff;
		public static int GetRedComponent (int color) => (color >> 16) & 0xff;
		public static int GetGreenComponent (int color) => (color >> 8) & 0xff;
		public static int GetBlueComponent (int color) => color & 0xff;

		public static implicit operator int (Color c) => c.argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => argb;
		public override string ToString () => "Color [A=" + A + ", R=" + R + ", G=" + G + ", B=" + B + "]";

		/// <summary>Hue in degrees, saturation and brightness (0-1) of the HSL model, as System.Drawing.Color gives them.</summary>
		public float GetHue ()
		{
			if (R == G && G == B)
				return 0;
			float r = R / 255f, g = G / 255f, b = B / 255f;
			float max = System.Math.Max (r, System.Math.Max (g, b)), min = System.Math.Min (r, System.Math.Min (g, b)), delta = max - min;
			float hue = r == max ? (g - b) / delta : g == max ? 2 + (b - r) / delta : 4 + (r - g) / delta;
			hue *= 60;
			return hue < 0 ? hue + 360 : hue;
		}

		public float GetSaturation ()
		{
			float max = System.Math.Max (R, System.Math.Max (G, B)) / 255f, min = System.Math.Min (R, System.Math.Min (G, B)) / 255f;
			if (max == min)
				return 0;
			float l = (max + min) / 2;
			return l <= 0.5f ? (max - min) / (max + min) : (max - min) / (2 - max - min);
		}

		public float GetBrightness () => (System.Math.Max (R, System.Math.Max (G, B)) + System.Math.Min (R, System.Math.Min (G, B))) / 510f;

		internal SKColor ToSK () => new SKColor ((uint) argb);

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Gray => new Color (unchecked ((int) 0xFF808080));
		public static Color LightGray => new Color (unchecked ((int) 0xFFD3D3D3));
		public static Color DarkGray => new Color (unchecked ((int) 0xFFA9A9A9));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));
		public static Color Green => new Color (unchecked ((int) 0xFF008000));
		public static Color Blue => new Color (unchecked ((int) 0xFF0000FF));
		public static Color Navy => new Color (unchecked ((int) 0xFF000080));
	}
}
