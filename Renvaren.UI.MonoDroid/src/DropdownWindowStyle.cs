/*
 * Holds default settings for a dropdown window: a width, a text size, a button height and a
 * separator size measured in Units, plus packed ARGB colours for the window, the area around it,
 * the buttons and the separators. Only the constructor runs code. It sets black text on white,
 * inverts the colours for a selected button and gives the outer area a half-transparent black.
 * BackgroundDrawable and BackgroundPadding stay null until a caller sets them.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Renvaren.UI.MonoDroid
{
    public class DropdownWindowStyle
    {
        public DropdownWindowStyle()
        {
            // The unchecked casts are needed because these literals exceed int.MaxValue; the bit
            // pattern is kept, so 0xFF000000 is opaque black.
            int textColorBase = unchecked((int)0xFF000000);
            int backgroundColorBase = unchecked((int)0xFFFFFFFF);
            int textColorSelectedBase = unchecked((int)0xFF000000);

            Units = ComplexUnitType.Sp;
            Width = 300;
            TextSize = 18;
            ButtonsSeparatorSize = 1;

            BackgroundColor = backgroundColorBase;
            // Alpha 0x80 with black RGB gives a half-transparent dark backdrop.
            OuterBackgroundColor = unchecked((int)0x80000000);

            ButtonTextColor = textColorBase;
            // Selected text takes the background colour and the selected background takes the text
            // colour, so a pressed button shows white on black.
            ButtonTextColorSelected = backgroundColorBase;
            ButtonBackgroundColor = backgroundColorBase;
            ButtonBackgroundColorSelected = textColorSelectedBase;
            ButtonsSeparatorColor = textColorBase;
            ButtonHeight = 48;
        }

        public ComplexUnitType Units { get; set; }

        public int Width { get; set; }

        public int BackgroundColor { get; set; }

        public int OuterBackgroundColor { get; set; }

        public int TextSize { get; set; }

        public int ButtonsSeparatorSize { get; set; }

        public int ButtonTextColor { get; set; }

        public int ButtonTextColorSelected { get; set; }

        public int ButtonBackgroundColor { get; set; }

        public int ButtonBackgroundColorSelected { get; set; }

        public int ButtonsSeparatorColor { get; set; }

        public int ButtonHeight { get; set; }

        public virtual Drawable BackgroundDrawable { get; set; }

        public virtual Rect BackgroundPadding { get; set; }
    }
}
