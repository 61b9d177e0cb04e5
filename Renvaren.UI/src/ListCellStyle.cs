/*
 * Describes how one list cell is drawn (font, colors, alignment, formatting, border, background
 * and image source) and can be copied with Clone. A new style is visible; every other property
 * starts at its type's default.
 */
using System;

namespace Renvaren.UI
{
    public class ListCellStyle
	{
        public string Name { get; set; }
        public float FontSize { get; set; }
        public FontWeight FontWeight { get; set; }
        public int ForeColor { get; set; }
        public int BackColor { get; set; }
        public ContentAlignment HorizontalAlignment { get; set; }
        public ContentAlignment VerticalAlignment { get; set; }
        public string FormatString { get; set; }
        public Func<object, object, object> ValueConverter { get; set; }
        public bool AutoHeight { get; set; }
        public ListCellBorder Border { get; set; }
        public int BorderColor { get; set; }
        public string Folder { get; set; }
        public string ImageQuery { get; set; }
        public ListCellBackgroundStyle BackgroundStyle { get; set; }
        public bool IsVisible { get; set; }
        public EllipsisPosition EllipsisPosition { get; set; }

        /// <summary>
        /// Shallow copy: the copy shares reference-typed values such as the ValueConverter delegate
        /// with the original, while reassigning a property on the copy leaves the original
        /// unchanged.
        /// </summary>
        public ListCellStyle Clone()
        {
            return (ListCellStyle)MemberwiseClone();
        }

        public ListCellStyle()
		{
			IsVisible = true;
		}
	}
}
