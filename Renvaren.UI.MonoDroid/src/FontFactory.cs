/*
 * Creates and caches Android typefaces by system family variation and style. Get builds each
 * combination once and falls back to the platform default for the style when Typeface.Create
 * returns null. The Default members use the Light variation.
 */
using System.Collections.Generic;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid
{
	public static class FontFactory
	{
		private static Dictionary<int, Typeface> _fonts = new Dictionary<int, Typeface>();
		private static readonly Variation DefaultVariation = Variation.Light;

		public enum Variation : int
		{
			Regular = 0,
			Light = 1,
			Condensed = 2,
			Thin = 3,
			Medium = 4,
		}

		private static string GetFamilyName(Variation variation)
		{
			switch (variation)
			{
			case Variation.Light: return "sans-serif-light";
			case Variation.Condensed: return "sans-serif-condensed";
			case Variation.Thin: return "sans-serif-thin";
			case Variation.Medium: return "sans-serif-medium";
			default: return "sans-serif";
			}
		}

		public static Typeface Get(Variation variation, TypefaceStyle style)
		{
			// Style sits in the low byte and the variation above it, so Light (1) with Bold (1)
			// gives key 1 | 256 = 257.
			int key = (int)style | ((int)variation << 8);
			Typeface result = null;
			if (!_fonts.TryGetValue (key, out result))
			{
				result = Typeface.Create(GetFamilyName(variation), style);
				if (result == null)
					result = Typeface.DefaultFromStyle(style);
				_fonts.Add (key, result);
			}
			return result;
		}

		public static Typeface GetDefault(TypefaceStyle style)
		{
			return Get (DefaultVariation, style);
		}

		public static string DefaultFamily
		{
			get { return GetFamilyName (DefaultVariation); }
		}
		public static Typeface Default
		{
			get { return Get (DefaultVariation, TypefaceStyle.Normal); }
		}
		public static Typeface DefaultBold
		{
			get { return Get (DefaultVariation, TypefaceStyle.Bold); }
		}
	}
}
