using System;
using System.Collections.Generic;

namespace Renvaren.UI
{
    /// <summary>
    /// Interface for definition of single search button.
    /// </summary>
    public interface IListSearchButton
    {
        /// <summary>
        /// Gets a value indicating whether this instance has value.
        /// </summary>
        /// <value><c>true</c> if has value; otherwise, <c>false</c>.</value>
        Boolean HasValue { get; }

        /// <summary>
        /// Gets the path to image.
        /// </summary>
        /// <value>The image.</value>
        String Image { get; }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>The label.</value>
        String Label { get; }

        /// <summary>
        /// width is calculated from atributes Label and Image of button
        /// </summary>
        /// <value><c>true</c> if auto width; otherwise, <c>false</c>.</value>
        Boolean AutoWidth { get; }

        /// <summary>
        /// Occurs when search button content has been changed.
        /// </summary>
        event EventHandler Changed;

        /// <summary>
        /// Button color as an integer value.
        /// </summary>
        Int32 Color { get; }
    }

    /// <summary>
    /// Interface for view with search buttons.
    /// </summary>
    public interface IListSearchButtons
    {
        /// <summary>
        /// Gets or sets the search buttons collection.
        /// </summary>
        /// <value>The search buttons.</value>
        List<IListSearchButton> SearchButtons { get; set; }

        /// <summary>
        /// Occurs when a search button has been clicked.
        /// </summary>
        event EventHandler<SearchButtonClickEventArgs> SearchButtonClick;
    }
}
