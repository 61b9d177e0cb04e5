// Stand-in for Xamarin's Android.Text.TextDirectionHeuristics (android.text.TextDirectionHeuristics): the stock direction heuristics.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextDirectionHeuristics", DoNotGenerateAcw = true)]
	public class TextDirectionHeuristics : Java.Lang.Object
	{
		sealed class Heuristic : Java.Lang.Object, ITextDirectionHeuristic
		{
			readonly bool? fixedRtl;
			readonly bool defaultRtl;

			public Heuristic (bool? fixedRtl, bool defaultRtl)
			{
				this.fixedRtl = fixedRtl;
				this.defaultRtl = defaultRtl;
			}

			/// <summary>The fixed direction, or that of the first strong character (Hebrew/Arabic ranges are right-to-left).</summary>
			public bool IsRtl (string text, int start, int count)
			{
				if (fixedRtl.HasValue)
					return fixedRtl.Value;
				for (int i = start; i < start + count && i < text.Length; i++) {
					char c = text [i];
					// Fixed ranges stand in for bidi classes, so a mark such as U+200F is skipped,
					// unlike Android, which counts it as strong right-to-left.
					if (c >= 0x0590 && c <= 0x08FF || c >= 0xFB1D && c <= 0xFDFF || c >= 0xFE70 && c <= 0xFEFF)
						return true;
					if (char.IsLetter (c))
						return false;
				}
				return defaultRtl;
			}
		}

		protected TextDirectionHeuristics (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static ITextDirectionHeuristic Ltr { get; } = new Heuristic (false, false);
		public static ITextDirectionHeuristic Rtl { get; } = new Heuristic (true, true);
		public static ITextDirectionHeuristic FirststrongLtr { get; } = new Heuristic (null, false);
		public static ITextDirectionHeuristic FirststrongRtl { get; } = new Heuristic (null, true);
	}
}
