using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a grid with fixed layout.
    /// </summary>
    public interface IGridView : IView
    {
        /// <summary>
        /// Gets or sets the number of grid columns.
        /// </summary>
        int Columns { get; set; }

        /// <summary>
        /// Gets or sets the number of grid rows.
        /// </summary>
        int Rows { get; set; }

        /// <summary>
        /// Places a view at a cell; the spans give how many columns and rows it covers.
        /// </summary>
        void InsertView(Int32 column, Int32 row, Int32 colSpan, Int32 rowSpan, Object view);

        /// <summary>
        /// Raised when a child view header is clicked.
        /// </summary>
        event EventHandler<HeaderClickEventArgs> HeaderClick;

        /// <summary>
        /// Shows or hides the header of a child view.
        /// </summary>
        void ShowHeader(IView view, Boolean show);
    }
}
