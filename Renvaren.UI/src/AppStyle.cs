/*
 * Holds a set of packed color values and an image path for the app's UI, plus a version number.
 * UseDefaults reports whether the set carries any colors by checking AppColorStart alone.
 * Initialize fills in colors that a stored style may lack, so it should run after every property
 * has been loaded.
 */
using System;

namespace Renvaren.UI
{
    public class AppStyle
    {
        /// <summary>
        /// Light colors
        /// </summary>
        public const uint AccentColor = 0xFF0066CCU;

        public int Version { get; set;}

        /// <summary>
        /// Returns true only when AppColorStart is zero; no other color is checked, so a style with
        /// AppColorStart 0 still counts as default even if other colors are set.
        /// </summary>
        public bool UseDefaults()
        {
            return AppColorStart == 0;
        }

        public uint AppColorStart { get; set; }
        public uint TitleBackground { get; set; }
        public uint TitleForeground { get; set; }
        public uint ListBackground { get; set; }
        public uint ListForeground { get; set; }
        public uint ListSelBackground { get; set; }
        public uint ListSelForeground { get; set; }
        public uint ListSeparator { get; set; }
        public uint FormBackground { get; set; }
        public uint FormItemBackground { get; set; }
        public uint FormItemForeground { get; set; }
        public uint FormItemLabelForeground { get; set; }
        public uint FormItemDisabled { get; set; }
        public uint FormItemLink { get; set; }
        public uint FormItemSeparator { get; set; }
        public uint SearchBackground { get; set; }
        public uint SearchForeground { get; set; }
        public uint SearchSelForeground { get; set; }
        public uint TabBackground { get; set; }
        public uint TabForeground { get; set; }
        public uint TabSelForeground { get; set; }

        /// <summary>
        ///  The background of the table grid
        /// </summary>
        public uint GridBackground { get; set; }
        /// <summary>
        /// The color of the table grid lines
        /// </summary>
        public uint GridBorder { get; set; }
        public uint ListHeaderForeground { get; set; }
        public uint ListHeaderBackground { get; set; }
        public uint FormItemButton { get; set; }
        public string ImagePath { get; set; }

        /// <summary>
        /// loadedVersion is the version the style was stored with; for example 2 copies the title
        /// colors onto the list header, while 3 or higher keeps the header colors as loaded.
        /// </summary>
        public void Initialize(int loadedVersion)
        {
            if (loadedVersion < 3)
            {
                ListHeaderForeground = TitleForeground;
                ListHeaderBackground = TitleBackground;
            }
            // A zero FormItemButton counts as unset and takes TabSelForeground, so
            // TabSelForeground must already hold its loaded value.
            if (FormItemButton == 0)
            {
                FormItemButton = TabSelForeground;
            }
        }
    }
}
