/*
 * Converts hue in degrees, saturation and lightness from 0 to 1, plus alpha, to an Android Color.
 */
using Android.Graphics;
using System;

namespace Renvaren.UI.MonoDroid
{
	public static class ColorConversion
	{
		public static Color HSLToColor(byte a, float h, float s, float l)
		{
			// Chroma c and second component x pick the hue sector below; hues of 300 and up keep
			// the initial r = c, b = x.
			float c = (1 - Math.Abs(2 * l - 1)) * s;
			float x = c * (1 - Math.Abs(((h / 60) % 2) - 1));
			float m = l - (c / 2);
			float r = c;
			float g = 0;
			float b = x;

			if (h < 60)
			{
				r = c;
				g = x;
				b = 0;
			}
			else if (h < 120)
			{
				r = x;
				g = c;
				b = 0;
			}
			else if (h < 180)
			{
				r = 0;
				g = c;
				b = x;
			}
			else if (h < 240)
			{
				r = 0;
				g = x;
				b = c;
			}
			else if (h < 300)
			{
				r = x;
				g = 0;
				b = c;
			}

			return new Color((byte)((r + m) * 255), (byte)((g + m) * 255), (byte)((b + m) * 255), a);
		}
	}
}
