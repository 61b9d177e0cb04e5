/*
 * Renders a bound data value as styled text in a list cell and builds inline editors for it.
 * GetText turns the value into a string; DrawBackground fills the highlight for the cell being
 * edited, or limits the background to the text area found by GetTextBounds; DrawContent lays the
 * text out and draws it line by line, with StaticLayout.Builder ellipsizing on API 23 and later
 * and a manual truncation loop before that. Because the paint is shared, DrawContent restores its
 * typeface, size and flags afterwards. The Start*Edit methods create a text, numeric or date-time
 * editor styled from Style and wrap it in a ListEditor owned by this cell.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Renvaren.UI.MonoDroid.NewDetailView;
using Android.Content;

namespace Renvaren.UI.MonoDroid.UltimateList
{
    public class TextCell : Cell
    {		
		public TextCell()
		{
            Kind = ItemTextBoxKind.Text;
		}

        /// <summary>
        /// The base copy constructor copies the rest; copying Kind here lets Clone keep the editing
        /// mode.
        /// </summary>
        public TextCell(TextCell from) : base(from) { Kind = from.Kind; }

        public override Cell Clone()
        {
            return new TextCell(this);
        }

        /// <summary>
        /// Chooses the keyboard input type in StartTextEdit.
        /// </summary>
        public ItemTextBoxKind Kind { get; set; }

        /// <summary>
        /// A cell whose editor is active gets a full-frame highlight and skips the base background.
        /// With FitToContent or ContentOnly, empty text draws no background; ContentOnly also
        /// shrinks the frame to the text bounds.
        /// </summary>
        protected override void DrawBackground(Android.Graphics.Canvas canvas, DataSourceItem data, RectangleF frame, Android.Graphics.Paint paint, ListViewCell cellStyle)
        {
            if (data != null && data.Editor != null && Equals(data.Editor.Cell))	// cell is being edited 
            {
                paint.Color = new Android.Graphics.Color(UltimateList.HighlightColor);
                canvas.DrawRect(frame.Left, frame.Top, frame.Right, frame.Bottom, paint);
                return;
            }
            ListCellStyle style = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : Style;
            if (style != null && ((style.BackgroundStyle & (ListCellBackgroundStyle.FitToContent | ListCellBackgroundStyle.ContentOnly)) != 0))
            {
                string text = GetText(data, style);
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }

                if ((style.BackgroundStyle & ListCellBackgroundStyle.ContentOnly) != 0)
                {
                    frame = GetTextBounds(text, frame, paint, cellStyle);
                }
            }
            base.DrawBackground(canvas, data, frame, paint, cellStyle);
        }

        protected override void DrawContent(Android.Graphics.Canvas canvas, DataSourceItem data, RectangleF frame, Android.Graphics.Paint paint, ListViewCell cellStyle)
		{
            // The row's cell style takes precedence over the cell's own Style.
            ListCellStyle style = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : Style;
			string text = GetText(data, style);
			if(!String.IsNullOrEmpty(text))
			{
                // Paint is shared between cells, so these properties are saved here and restored
                // after drawing.
                Typeface tf = paint.Typeface;
                float fontSize = paint.TextSize;
                bool fakeBold = paint.FakeBoldText;
                bool strike = paint.StrikeThruText;
                bool underline = paint.UnderlineText;

				if(cellStyle != null)
				    paint.Color = new Android.Graphics.Color(style.ForeColor);
				else
				    paint.Color = ForeColor;
                if(cellStyle != null)
                    paint.SetTypeface(GetTypeface(style));
				else
					paint.SetTypeface(Font);

                // Near keeps normal alignment, Center centers, Far aligns to the opposite edge.
                Android.Text.Layout.Alignment align = Android.Text.Layout.Alignment.AlignNormal;
                if (style != null)
                {
                    paint.TextSize = style.FontSize;
                    if ((style.FontWeight & FontWeight.Bold) == FontWeight.Bold)
                        paint.FakeBoldText = true;
                    if ((style.FontWeight & FontWeight.Strikeout) == FontWeight.Strikeout)
                        paint.StrikeThruText = true;
                    if ((style.FontWeight & FontWeight.Underline) == FontWeight.Underline)
                        paint.UnderlineText = true;

                    if (style.HorizontalAlignment == ContentAlignment.Center)
                        align = Android.Text.Layout.Alignment.AlignCenter;
                    else if (style.HorizontalAlignment == ContentAlignment.Far)
                        align = Android.Text.Layout.Alignment.AlignOpposite;
                }

                using (var textPaint = new TextPaint(paint))
				{
					var density = Renvaren.UI.Platform.Instance.ScreenDensity;
					// Android's baseline density is 160 dpi, so this converts the screen density
					// to a scale factor.
					textPaint.Density = density / 160f;

					// Returns the font's recommended line spacing, used as the fixed step between
					// drawn lines.
					float lineHeight = textPaint.GetFontMetrics(textPaint.GetFontMetrics());
                    // Whole lines that fit, at least one: a 50 px frame with 19 px lines gives 2,
                    // a 15 px frame gives 1.
                    int maxLines = (int)(frame.Height / lineHeight);
                    if (maxLines < 1)
                        maxLines = 1;
					int maxWidth = Math.Max((int)frame.Width, 0);

                    // StaticLayout.Builder exists from API 23. The Middle or Start ellipsis is
                    // honored only for single-line cells; multi-line text is always cut at the
                    // end.
                    if ((int)Build.VERSION.SdkInt >= 23)
                    {
						TextUtils.TruncateAt truncate = TextUtils.TruncateAt.End;

                        if (style != null && maxLines == 1)
                        {
                            if (style.EllipsisPosition == EllipsisPosition.Middle)
                                truncate = TextUtils.TruncateAt.Middle;
                            else if (style.EllipsisPosition == EllipsisPosition.Start)
                                truncate = TextUtils.TruncateAt.Start;
                        }

                        using (var builder = StaticLayout.Builder.Obtain(text, 0, text.Length, textPaint, maxWidth)
                            .SetAlignment(align)
                            .SetTextDirection(TextDirectionHeuristics.FirststrongLtr)
                            .SetLineSpacing(0, 1f)
                            .SetIncludePad(false)
                            .SetEllipsizedWidth(maxWidth)
                            .SetEllipsize(truncate)
                            .SetMaxLines(maxLines))
                        {
                            using (var layout = builder.Build())
                            {
                                // Vertical placement uses only the lines that are drawn: 3 lines
                                // of 19.5 px give ceil(58.5) = 59.
                                var textFrame = AlignVertically(frame, (float)Math.Ceiling(Math.Min(maxLines, layout.LineCount) * lineHeight), style);
                                // -paint.Ascent() will offset the beginning of "(" or observe bracket lines
                                textFrame.Y -= paint.Ascent();
                                // Lines are drawn one by one with the shared paint instead of
                                // drawing the layout, using the layout only for breaks and left
                                // offsets.
                                for (int i = 0; i < maxLines && i < layout.LineCount; i++)
                                {
                                    int lineStart = layout.GetLineStart(i);
                                    string substring = text.Substring(lineStart, layout.GetLineEnd(i) - lineStart);
                                    float left = textFrame.X + layout.GetLineLeft(i);

                                    // The ellipsis start is relative to the line start, so in the
                                    // line "abcdefgh" a start of 5 and a count of 3 give
                                    // "abcde...".
                                    int ellipsisCount = layout.GetEllipsisCount(i);
                                    if (ellipsisCount > 0)
                                    {
                                        int ellipsisStart = layout.GetEllipsisStart(i);
                                        substring = substring.Remove(ellipsisStart, ellipsisCount).Insert(ellipsisStart, "...");
                                    }

                                    canvas.DrawText(substring, left, textFrame.Y, paint);
                                    textFrame.Y += lineHeight;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A layout is built only for several lines; for a single line the whole
                        // trimmed text is one line and height stays 1.
                        StaticLayout computationLayout = null;
                        try
                        {
                            int height = maxLines;
                            if (maxLines > 1)
                            {
                                computationLayout = new StaticLayout(text, textPaint, maxWidth, align,
                                    1/*spacing multiplier*/, 0/*spacing additional*/, false);
                                height = computationLayout.LineCount;
                            }

                            // True for single-line cells or when the text needs more lines than
                            // fit; it marks the last drawn line for truncation handling.
                            bool isMultiLine = maxLines == 1 || height > maxLines;
                            // define ellipsis just for fixed single line
                            bool useEllipsis = maxLines == 1 && style != null &&
                                               (style.EllipsisPosition == EllipsisPosition.Middle || style.EllipsisPosition == EllipsisPosition.Start);

                            // The line count is capped by maxLines, so overflow lines do not push
                            // the text upward.
                            var textFrame = AlignVertically(frame, (float)Math.Ceiling(Math.Min(maxLines, height) * lineHeight), style);
                            // -paint.Ascent() will offset the beginning of "(" or observe bracket lines
                            textFrame.Y -= paint.Ascent();
                            for (int i = 0; i < maxLines && i < height; i++)
                            {
                                string substring;
                                if (computationLayout != null)
                                {
                                    int lineStart = computationLayout.GetLineStart(i);
                                    // Each line is trimmed, so break spaces are not drawn or
                                    // measured.
                                    substring = text.Substring(lineStart, computationLayout.GetLineEnd(i) - lineStart).Trim();
                                }
                                else
                                    substring = text.Trim();

                                float left = textFrame.X + (computationLayout != null ? computationLayout.GetLineLeft(i) : 0);

                                // Only the last line that fits is shortened and may receive the
                                // ellipsis.
                                if (isMultiLine && i == maxLines - 1)
                                {
                                    string ellipsis = "...";
                                    var elw = paint.MeasureText(ellipsis);  //ellipsis width
                                    float len = 0;  // text len
                                    if (textFrame.Width > elw && substring.Length > 1)  // if ellipsis fits but there's no space for whole text
                                    {
                                        // One character is removed per pass until the text plus
                                        // "..." fits: Middle removes at ct / 2, Start removes the
                                        // first character, and otherwise the last. If rows
                                        // overflowed, truncated is already true, so "..." is added
                                        // even when no character had to go.
                                        int ct = substring.Length;
                                        var truncated = height > maxLines;
                                        while ((len = paint.MeasureText(substring)) + elw > textFrame.Width && ct > 1)
                                        {
                                            if (useEllipsis)
                                            {
                                                if (style.EllipsisPosition == EllipsisPosition.Middle)
                                                    substring = substring.Remove(ct / 2, 1);
                                                else
                                                    substring = substring.Remove(0, 1);
                                            }
                                            else
                                                substring = substring.Remove(ct - 1);
                                            ct = substring.Length;

                                            truncated = true;
                                        }
                                        // avoid "W..." and "." in fixed-height cells
                                        if (truncated && ct > 1)
                                        {
                                            // For Middle the ellipsis goes after the rounded-up
                                            // half: with ct = 7, "abcdefg" becomes "abcd...efg".
                                            if (useEllipsis)
                                            {
                                                if (style.EllipsisPosition == EllipsisPosition.Middle)
                                                    substring = substring.Insert(ct / 2 + (ct % 2), ellipsis);
                                                else
                                                    substring = substring.Insert(0, ellipsis);
                                            }
                                            else
                                                substring += ellipsis;
                                        }
                                    }

                                    if (style != null)
                                    {
                                        // The last line is realigned by hand at the width of
                                        // the text as drawn, with "..." only when it was added.
                                        len = paint.MeasureText(substring);
                                        // Center offsets by half the unused width: a width of 200
                                        // and a text of 120 give X + 40; Far right-aligns, and
                                        // Near keeps the layout offset.
                                        if (style.HorizontalAlignment == ContentAlignment.Center)
                                            left = textFrame.X + (textFrame.Width - len) / 2;
                                        else if (style.HorizontalAlignment == ContentAlignment.Far)
                                            left = textFrame.Right - len;
                                    }
                                }

                                canvas.DrawText(substring, left, textFrame.Y, paint);
                                textFrame.Y += lineHeight;
                            }
                        }
                        finally
                        {
                            // The finally block disposes the layout even if drawing throws.
                            if (computationLayout != null)
                            {
                                computationLayout.Dispose();
                                computationLayout = null;
                            }
                        }
                    }

                    // Color is set per cell above; these other paint properties are put back for
                    // the next cell.
                    paint.SetTypeface(tf);
                    paint.TextSize = fontSize;
                    paint.FakeBoldText = fakeBold;
                    paint.StrikeThruText = strike;
                    paint.UnderlineText = underline;
                }
			}
		}

        /// <summary>
        /// Returns null without a CellSource or a value, so the callers draw nothing. A format
        /// string gets the value as {0}, and string.Format applies the current culture.
        /// </summary>
        private string GetText(DataSourceItem data, ListCellStyle style)
		{
			if (CellSource == null)
				return null;
            object value = GetValue(data != null ? data.Data : null);
            if (value == null)
                return null;
            string text = null;
            if (style != null && !string.IsNullOrEmpty(style.FormatString))
            {
                text = string.Format(style.FormatString, value);
            }
            else
            {
                text = value.ToString();
            }
            return text;
		}

        /// <summary>
        /// Finds the area the text covers within frame for ContentOnly backgrounds, using a copy of
        /// the paint set up like DrawContent, with integer line spacing. Below two lines, the
        /// height is one line capped by the frame and the width is the measured text, moved for
        /// Center or Far. Otherwise, the height is the laid-out line count capped by maxLines, and
        /// the width stays as AlignVertically returns it: a 60 px frame with 20 px lines and a
        /// 5-line layout gives 60.
        /// </summary>
        private RectangleF GetTextBounds(string text, RectangleF frame, Android.Graphics.Paint paint, ListViewCell cellStyle)
        {
            RectangleF textFrame = RectangleF.Empty;

            using (var textPaint = new TextPaint(paint))
            {
                ListCellStyle style = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : Style;

                var density = Renvaren.UI.Platform.Instance.ScreenDensity;
                textPaint.Density = density / 160f;

                // The typeface is set on textPaint, the copy, so the shared paint keeps its own.
                if (cellStyle != null)
                    textPaint.SetTypeface(GetTypeface(style));
                else
                    textPaint.SetTypeface(Font);

                Android.Text.Layout.Alignment align = Android.Text.Layout.Alignment.AlignNormal;
                if (style != null)
                {
                    textPaint.TextSize = style.FontSize;
                    if ((style.FontWeight & FontWeight.Bold) == FontWeight.Bold)
                        textPaint.FakeBoldText = true;
                    if ((style.FontWeight & FontWeight.Strikeout) == FontWeight.Strikeout)
                        textPaint.StrikeThruText = true;
                    if ((style.FontWeight & FontWeight.Underline) == FontWeight.Underline)
                        textPaint.UnderlineText = true;

                    if (style.HorizontalAlignment == ContentAlignment.Center)
                        align = Android.Text.Layout.Alignment.AlignCenter;
                    else if (style.HorizontalAlignment == ContentAlignment.Far)
                        align = Android.Text.Layout.Alignment.AlignOpposite;
                }

                var lineHeight = textPaint.GetFontMetricsInt(textPaint.GetFontMetricsInt());

                int maxLines = (int)(frame.Height / lineHeight);
                if (maxLines < 2)
                {
                    float height = Math.Min(frame.Height, lineHeight);
                    textFrame = AlignVertically(frame, height, style);
                    textFrame.Height = height;
                    textFrame.Width = textPaint.MeasureText(text);
                    if (style != null)
                    {
                        if (style.HorizontalAlignment == ContentAlignment.Center)
                            textFrame.X += (frame.Width - textFrame.Width) / 2;
                        else if (style.HorizontalAlignment == ContentAlignment.Far)
                            textFrame.X = frame.Right - textFrame.Width;
                    }
                }
                else
                {
                    using (var layout = new StaticLayout(text, textPaint, Math.Max((int)frame.Width, 0), align,
                                                          1, 0/*spacing additional*/, false))
                    {
                        int height = Math.Min(maxLines, layout.LineCount) * lineHeight;
                        textFrame = AlignVertically(frame, height, style);
                        textFrame.Height = height;
                    }
                }
            }
            return textFrame;
        }

        #region ListEditor
        /// <summary>
        /// Numeric replaces the text class with the phone class, while the other kinds add flags to
        /// plain text. Style sets the gravity, bold and italic, the size in pixels to match the
        /// drawn paint, and the strike and underline flags. A max length of 0 or less adds no
        /// length filter. The wrapped view is measured and laid out exactly to frame.
        /// DrawBackground highlights a cell whose data.Editor.Cell equals it, and this cell is
        /// passed to ListEditor here.
        /// </summary>
        public ListEditor StartTextEdit(Context context, RectangleF frame, string value, int maxLength)
        {
            InputTypes inputType = InputTypes.ClassText;
            if (Kind == ItemTextBoxKind.Text)
                inputType |= InputTypes.TextFlagAutoCorrect | InputTypes.TextFlagCapSentences;
            else if (Kind == ItemTextBoxKind.Email)
                inputType |= InputTypes.TextVariationEmailAddress;
            else if (Kind == ItemTextBoxKind.Numeric)
                inputType = InputTypes.ClassPhone;
            else if (Kind == ItemTextBoxKind.Url)
                inputType |= InputTypes.TextVariationUri;

            GravityFlags gravity = 0;
            if (Style != null)
            {
                switch (Style.VerticalAlignment)
                {
                    case ContentAlignment.Near: gravity |= GravityFlags.Top; break;
                    case ContentAlignment.Center: gravity |= GravityFlags.CenterVertical; break;
                    case ContentAlignment.Far: gravity |= GravityFlags.Bottom; break;
                }

                switch (Style.HorizontalAlignment)
                {
                    case ContentAlignment.Near: gravity |= GravityFlags.Left; break;
                    case ContentAlignment.Center: gravity |= GravityFlags.CenterHorizontal; break;
                    case ContentAlignment.Far: gravity |= GravityFlags.Right; break;
                }
            }

            TypefaceStyle fs = 0;
            if (Style != null)
            {
                if ((Style.FontWeight & FontWeight.Bold) == FontWeight.Bold)
                    fs |= TypefaceStyle.Bold;
                if ((Style.FontWeight & FontWeight.Italic) == FontWeight.Italic)
                    fs |= TypefaceStyle.Italic;
            }

            var editor = new EditText(context);
            editor.RemoveCursorDrawable();
            editor.SetSingleLine(true);
            editor.SetTextColor(ForeColor);
            editor.SetBackgroundColor(BackColor);
            editor.SetPadding(0, 0, 0, 0);
            editor.InputType = inputType;
            editor.ImeOptions = ImeAction.Done;
            editor.Gravity = gravity;
            editor.SetTypeface(Font, fs);
            if (Style != null)
            {
                editor.SetTextSize(Android.Util.ComplexUnitType.Px, Style.FontSize);
                PaintFlags flags = editor.PaintFlags;
                if ((Style.FontWeight & FontWeight.Strikeout) == FontWeight.Strikeout)
                    flags |= PaintFlags.StrikeThruText;
                if ((Style.FontWeight & FontWeight.Underline) == FontWeight.Underline)
                    flags |= PaintFlags.UnderlineText;
                editor.PaintFlags = flags;
            }

            if (maxLength > 0)
            {
                editor.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(maxLength) });
            }

            editor.Text = value ?? string.Empty;
            View view = new InterceptingEditText(editor, context);
            view.Measure(View.MeasureSpec.MakeMeasureSpec((int)frame.Width, MeasureSpecMode.Exactly),
                View.MeasureSpec.MakeMeasureSpec((int)frame.Height, MeasureSpecMode.Exactly));
            view.Layout((int)frame.Left, (int)frame.Top, (int)frame.Right, (int)frame.Bottom);
            return new ListEditor(view, ListEditor.ListEditorType.Text, this);
        }

        /// <summary>
        /// Styled like StartTextEdit, but min, max and decimal places go to NumericEditText. A null
        /// value leaves the text empty; otherwise decimalPlaces 2 builds "{0:0.00}", so 3.456 shows
        /// as "3.46".
        /// </summary>
        public ListEditor StartNumericEdit(Context context, System.Drawing.Point position, RectangleF frame,
            decimal? value, decimal minimum, decimal maximum, int decimalPlaces)
        {
            GravityFlags gravity = 0;
            if (Style != null)
            {
                switch (Style.VerticalAlignment)
                {
                    case ContentAlignment.Near: gravity |= GravityFlags.Top; break;
                    case ContentAlignment.Center: gravity |= GravityFlags.CenterVertical; break;
                    case ContentAlignment.Far: gravity |= GravityFlags.Bottom; break;
                }

                switch (Style.HorizontalAlignment)
                {
                    case ContentAlignment.Near: gravity |= GravityFlags.Left; break;
                    case ContentAlignment.Center: gravity |= GravityFlags.CenterHorizontal; break;
                    case ContentAlignment.Far: gravity |= GravityFlags.Right; break;
                }
            }

            TypefaceStyle fs = 0;
            if (Style != null)
            {
                if ((Style.FontWeight & FontWeight.Bold) == FontWeight.Bold)
                    fs |= TypefaceStyle.Bold;
                if ((Style.FontWeight & FontWeight.Italic) == FontWeight.Italic)
                    fs |= TypefaceStyle.Italic;
            }

            var editor = new NumericEditText(context, minimum, maximum, decimalPlaces);
            editor.SetBackgroundColor(BackColor);
            editor.SetTextColor(ForeColor);
            editor.SetSingleLine();
            editor.SetPadding(0, 0, 0, 0);
            editor.ImeOptions = ImeAction.Done;
            editor.Gravity = gravity;
            editor.SetTypeface(Font, fs);
            if (Style != null)
            {
                editor.SetTextSize(Android.Util.ComplexUnitType.Px, Style.FontSize);
                PaintFlags flags = editor.PaintFlags;
                if ((Style.FontWeight & FontWeight.Strikeout) == FontWeight.Strikeout)
                    flags |= PaintFlags.StrikeThruText;
                if ((Style.FontWeight & FontWeight.Underline) == FontWeight.Underline)
                    flags |= PaintFlags.UnderlineText;
                editor.PaintFlags = flags;
            }

            if (value != null)
            {
                string format = "{0:0." + new string('0', decimalPlaces) + "}";
                editor.Text = String.Format(format, value);
            }

            View view = new InterceptingEditText(editor, context);
            view.Measure(View.MeasureSpec.MakeMeasureSpec((int)frame.Width, MeasureSpecMode.Exactly),
                View.MeasureSpec.MakeMeasureSpec((int)frame.Height, MeasureSpecMode.Exactly));
            view.Layout((int)frame.Left, (int)frame.Top, (int)frame.Right, (int)frame.Bottom);
            return new ListEditor(view, ListEditor.ListEditorType.Number, this);
        }

        /// <summary>
        /// The picker becomes the ListEditor view itself, without wrapping, measuring or layout.
        /// The Today and None images are set only when an image provider exists, and nullable
        /// controls whether None is allowed.
        /// </summary>
        public ListEditor StartDateTimeEdit(Context context, DateTime? value, ItemDateTimeParts parts, bool nullable)
        {
            var editor = new Renvaren.UI.MonoDroid.NewDetailView.DateTimePicker(context);
            var imgProv = BaseForm.ImageProvider;
            if (imgProv != null)
            {
                editor.TodayButtonImage = imgProv.GetImage("Buttons", "Picker-Today.png", 0);
                editor.NoneButtonImage = imgProv.GetImage("Buttons", "Picker-None.png", 0);
            }
            editor.AllowNone = nullable;
            editor.Date = value;
            editor.Parts = parts;
            editor.TimeIncrement = 5;
            return new ListEditor(editor, ListEditor.ListEditorType.Picker, this);
        }
        #endregion
    }

    // Simple row view class.
    public class HeaderFooterRowView : TemplateRowView
    {
        public HeaderFooterRowView(Context context)
            : base(context)
        {
        }
    }
}
