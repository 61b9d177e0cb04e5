using System;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    /// <summary>
    /// Flags combine: a lone item is Top | Bottom, value 5, rounding all four corners.
    /// </summary>
    [Flags]
    public enum ItemGroupPosition
    {
        /// <summary>
        /// No corners should be rounded.
        /// </summary>
        None = 0x0,
        /// <summary>
        /// Top corners should be rounded.
        /// </summary>
        Top = 0x1,
        /// <summary>
        /// Sharp corners should be visible.
        /// </summary>
        Middle = 0x2,
        /// <summary>
        /// Bottom corners should be rounded.
        /// </summary>
        Bottom = 0x4
    }
}
