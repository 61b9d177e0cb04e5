// Stand-in for Xamarin's Android.Text.StaticLayout (android.text.StaticLayout) and its Builder: breaks text into lines for real, with
// the paint's font: at line breaks, after spaces (trailing spaces hang past the width), inside a word too long for a line; lines past
// MaxLines are dropped and the last one is ellipsized when it is too wide.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/StaticLayout", DoNotGenerateAcw = true)]
	public class StaticLayout : Layout
	{
		[Register ("android/text/StaticLayout$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			internal string text;
			internal TextPaint paint;
			internal int width, ellipsizedWidth, maxLines = int.MaxValue;
			internal Alignment align = Alignment.AlignNormal;
			internal float spacingAdd, spacingMult = 1;
			internal bool includePad = true;
			internal TextUtils.TruncateAt? ellipsize;

			Builder ()
			{
			}

			public static Builder Obtain (string source, int start, int end, TextPaint paint, int width)
			{
				return new Builder { text = source.Substring (start, end - start), paint = paint, width = width, ellipsizedWidth = width };
			}

			/// <summary>
			/// Spans of the source are dropped here, so styled runs are measured with the paint
			/// alone, unlike Android, which lays out each span with its own style.
			/// </summary>
			public static Builder Obtain (Java.Lang.ICharSequence source, int start, int end, TextPaint paint, int width) => Obtain (source.ToString (), start, end, paint, width);

			public Builder SetAlignment (Alignment alignment) { align = alignment; return this; }
			/// <summary>
			/// The heuristic is ignored here, so lines run left to right and AlignNormal always
			/// means the left edge, unlike Android, which uses it to set each paragraph's
			/// direction.
			/// </summary>
			public Builder SetTextDirection (ITextDirectionHeuristic textDir) => this;
			public Builder SetLineSpacing (float spacingAdd, float spacingMult) { this.spacingAdd = spacingAdd; this.spacingMult = spacingMult; return this; }
			public Builder SetIncludePad (bool includePad) { this.includePad = includePad; return this; }
			public Builder SetEllipsizedWidth (int ellipsizedWidth) { this.ellipsizedWidth = ellipsizedWidth; return this; }
			public Builder SetEllipsize (TextUtils.TruncateAt? ellipsize) { this.ellipsize = ellipsize; return this; }
			public Builder SetMaxLines (int maxLines) { this.maxLines = maxLines; return this; }
			public Builder SetWidth (int width) { this.width = width; return this; }

			public StaticLayout Build () => new StaticLayout (this);
		}

		public StaticLayout (string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
			: this (Builder.Obtain (source ?? "", 0, (source ?? "").Length, paint, width).SetAlignment (align).SetLineSpacing (spacingadd, spacingmult).SetIncludePad (includepad))
		{
		}

		public StaticLayout (Java.Lang.ICharSequence source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
			: this (source?.ToString (), paint, width, align, spacingmult, spacingadd, includepad)
		{
		}

		protected StaticLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		StaticLayout (Builder b)
			: base (b.text, b.paint, b.width, b.align, b.spacingMult, b.spacingAdd)
		{
			Generate (b);
		}

		void Generate (Builder b)
		{
			string text = b.text;
			var fm = b.paint.GetFontMetricsInt ();
			int top = 0, pos = 0;
			do {
				int paraEnd = text.IndexOf ('\n', pos);
				paraEnd = paraEnd < 0 ? text.Length : paraEnd + 1;
				bool lastAllowed = Lines.Count == b.maxLines - 1;
				int end = lastAllowed && b.ellipsize.HasValue ? paraEnd : BreakLine (text, pos, paraEnd, b);
				var line = new Line { Start = pos, End = end, Top = top };
				string content = text.Substring (pos, end - pos).TrimEnd ('\n', ' ');
				line.Width = b.paint.MeasureText (content);
				if (lastAllowed && b.ellipsize.HasValue && line.Width > b.ellipsizedWidth)
					Ellipsize (ref line, content, b);
				line.Left = b.align == Alignment.AlignNormal ? 0 : b.align == Alignment.AlignOpposite ? b.width - line.Width : (float) Math.Floor ((b.width - line.Width) / 2);
				int above = b.includePad && pos == 0 ? fm.Top : fm.Ascent;
				bool lastLine = end >= text.Length && (end == pos || text [text.Length - 1] != '\n');
				int below = b.includePad && lastLine ? fm.Bottom : fm.Descent;
				int extra = b.spacingMult != 1 || b.spacingAdd != 0 ? (int) Math.Floor ((below - above) * (b.spacingMult - 1) + b.spacingAdd + 0.5f) : 0;
				line.Descent = below + extra;
				line.Bottom = top + below - above + extra;
				top = line.Bottom;
				Lines.Add (line);
				if (end == pos)
					break;
				pos = end;
			} while (Lines.Count < b.maxLines && (pos < text.Length || text [pos - 1] == '\n'));
		}

		/// <summary>The end of the line that starts at pos: after the last space that lets it fit, or where the width runs out.</summary>
		static int BreakLine (string text, int pos, int paraEnd, Builder b)
		{
			string para = text.Substring (pos, paraEnd - pos).TrimEnd ('\n');
			int fit = b.paint.BreakText (para, true, Math.Max (b.width, 0), null);
			if (fit >= para.Length)
				return paraEnd;
			int end = fit;
			if (para [end] == ' ') {
				while (end < para.Length && para [end] == ' ')
					end++;
			} else {
				// Only spaces are break points here, unlike Android, which can also break after
				// hyphens and between CJK characters.
				int space = para.LastIndexOf (' ', Math.Max (end - 1, 0));
				end = space >= 0 ? space + 1 : Math.Max (fit, 1);
			}
			return end >= para.Length ? paraEnd : pos + end;
		}

		/// <summary>Marks the part of the line that an ellipsis replaces so that what is left and the ellipsis fit the ellipsized width.</summary>
		static void Ellipsize (ref Line line, string content, Builder b)
		{
			float avail = b.ellipsizedWidth - b.paint.MeasureText (Ellipsis);
			int n = content.Length;
			switch (b.ellipsize.Value) {
			case TextUtils.TruncateAt.Start: {
					int from = 0;
					while (from < n && b.paint.MeasureText (content.Substring (from)) > avail)
						from++;
					line.EllipsisStart = 0;
					line.EllipsisCount = from;
					break;
				}
			case TextUtils.TruncateAt.Middle: {
					int right = n;
					while (right > 0 && b.paint.MeasureText (content.Substring (right - 1)) <= avail / 2)
						right--;
					float rest = avail - b.paint.MeasureText (content.Substring (right));
					int left = Math.Max (0, b.paint.BreakText (content.Substring (0, right), true, Math.Max (rest, 0), null));
					line.EllipsisStart = left;
					line.EllipsisCount = right - left;
					break;
				}
			default: {
					int keep = b.paint.BreakText (content, true, Math.Max (avail, 0), null);
					line.EllipsisStart = keep;
					line.EllipsisCount = n - keep;
					break;
				}
			}
			line.Width = b.paint.MeasureText (content.Remove (line.EllipsisStart, line.EllipsisCount) + Ellipsis);
		}
	}
}
