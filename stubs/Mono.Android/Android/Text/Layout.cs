// Stand-in for Xamarin's Android.Text.Layout (android.text.Layout): text broken into lines of a width, with each line's range,
// position, ellipsis and metrics; it draws itself line by line with its paint.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract class Layout : Java.Lang.Object
	{
		public enum Alignment { AlignNormal, AlignOpposite, AlignCenter }

		internal struct Line
		{
			public int Start, End, Top, Bottom, Descent, EllipsisStart, EllipsisCount;
			public float Left, Width;
		}

		internal const string Ellipsis = "\u2026";

		readonly string text;
		readonly TextPaint paint;
		readonly int width;
		internal readonly List<Line> Lines = new List<Line> ();

		protected Layout (Java.Lang.ICharSequence text, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd)
			: this (text?.ToString (), paint, width, align, spacingMult, spacingAdd)
		{
		}

		/// <summary>
		/// This stub keeps neither spacingMult nor spacingAdd and accepts a negative width;
		/// Android's Layout keeps both spacing values and throws for a negative width.
		/// </summary>
		internal Layout (string text, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd)
		{
			this.text = text ?? "";
			this.paint = paint;
			this.width = width;
			AlignmentValue = align;
		}

		protected Layout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal Alignment AlignmentValue { get; }

		public string Text => text;
		public TextPaint Paint => paint;
		public int Width => width;
		public int LineCount => Lines.Count;
		public int Height => Lines.Count == 0 ? 0 : Lines [Lines.Count - 1].Bottom;

		public int GetLineStart (int line) => line >= Lines.Count ? text.Length : Lines [line].Start;
		public int GetLineEnd (int line) => Lines [line].End;
		public float GetLineLeft (int line) => Lines [line].Left;
		public float GetLineRight (int line) => Lines [line].Left + Lines [line].Width;
		public float GetLineWidth (int line) => Lines [line].Width;
		/// <summary>
		/// Equals GetLineWidth in this stub; Android's GetLineMax leaves out trailing whitespace.
		/// </summary>
		public float GetLineMax (int line) => Lines [line].Width;
		public int GetLineTop (int line) => line >= Lines.Count ? Height : Lines [line].Top;
		public int GetLineBottom (int line) => Lines [line].Bottom;
		public int GetLineBaseline (int line) => Lines [line].Bottom - Lines [line].Descent;
		public int GetLineDescent (int line) => Lines [line].Descent;
		public int GetEllipsisStart (int line) => Lines [line].EllipsisStart;
		public int GetEllipsisCount (int line) => Lines [line].EllipsisCount;

		public int GetLineForVertical (int vertical)
		{
			int i = 0;
			while (i < Lines.Count - 1 && Lines [i].Bottom <= vertical)
				i++;
			return i;
		}

		/// <summary>The visible text of a line: trailing line break dropped, an ellipsis in place of its cut part.</summary>
		internal string LineText (int line)
		{
			var l = Lines [line];
			string s = text.Substring (l.Start, l.End - l.Start).TrimEnd ('\n');
			if (l.EllipsisCount > 0)
				s = s.Remove (l.EllipsisStart, Math.Min (l.EllipsisCount, s.Length - l.EllipsisStart)).Insert (l.EllipsisStart, Ellipsis);
			return s;
		}

		/// <summary>
		/// Draws plain text only in this stub; Android's Layout also draws the text's spans.
		/// </summary>
		public void Draw (Canvas canvas)
		{
			var align = paint.TextAlign;
			paint.TextAlign = Android.Graphics.Paint.Align.Left;
			for (int i = 0; i < Lines.Count; i++)
				canvas.DrawText (LineText (i), Lines [i].Left, GetLineBaseline (i), paint);
			paint.TextAlign = align;
		}

		public static float GetDesiredWidth (string source, TextPaint paint)
		{
			float max = 0;
			foreach (var line in source.Split ('\n'))
				max = Math.Max (max, paint.MeasureText (line));
			return max;
		}

		public static float GetDesiredWidth (Java.Lang.ICharSequence source, TextPaint paint) => GetDesiredWidth (source.ToString (), paint);
	}
}
