namespace Renvaren.UI
{
    /// <summary>
    /// Look of detail view items. Colors are ARGB integers, sizes are logical units.
    /// </summary>
    public class DetailViewItemStyle
    {
        public int Height { get; set; }
        public int BackgroundColor { get; set; }

        public int LabelForegroundColor { get; set; }
        public FontWeight LabelFontWeight { get; set; }
        public ContentAlignment LabelHorizontalAlignment { get; set; }

        public int EditorForegroundColor { get; set; }
        public int EditorDisabledColor { get; set; }
        public FontWeight EditorFontWeight { get; set; }
        public ContentAlignment EditorHorizontalAlignment { get; set; }

        /// <summary>
        /// Added to the view's default font height.
        /// </summary>
        public int RelativeTextFontSize { get; set; }
        public bool IsMultiLine { get; set; }
        /// <summary>
        /// A single-line text editor wraps long text onto more lines instead of scrolling it.
        /// </summary>
        public bool WrapText { get; set; }
        /// <summary>
        /// Keyboard correction of text editors: on, off, or null for the keyboard's own default.
        /// </summary>
        public bool? AutoCorrect { get; set; }

        public int ErrorColor { get; set; }
        public int LinkColor { get; set; }
        public int ButtonColor { get; set; }

        /// <summary>
        /// Where a combo box draws its item images.
        /// </summary>
        public ComboBoxImageAlignment PickerImageStyle { get; set; }

        /// <summary>
        /// A combo box shows its items as buttons when it has at most this many (0: never).
        /// </summary>
        public int RadioButtonMaxCount { get; set; }

        /// <summary>
        /// Image names of combo box items are ImageBasePath + "." + value + ".png".
        /// </summary>
        public string ImageBasePath { get; set; }

        /// <summary>
        /// Handed to image items as their ImageQuery.
        /// </summary>
        public string ImageQuery { get; set; }

        /// <summary>
        /// Step of the minute wheel of time pickers; 0 means every minute.
        /// </summary>
        public int MinuteIncrement { get; set; }

        public static int GetMinuteIncrement(DetailViewItemStyle style)
        {
            return style != null && style.MinuteIncrement > 0 ? style.MinuteIncrement : 1;
        }
    }
}
