using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents an element that displays web page content.
    /// </summary>
    public interface IWebView2 : IWebView
    {
        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

        /// <summary>
        /// Adds the toolbar item.
        /// </summary>
        /// <param name="name">The unique item name.</param>
        /// <param name="label">The displayed label.</param>
        /// <returns>The index of the added toolbar item.</returns>
        Int32 AddToolbarItem(String name, String label);

        /// <summary>
        /// Shows the specific toolbar item.
        /// </summary>
        /// <param name="index">The index of the toolbar item.</param>
        /// <param name="visible">If true, the toolbar item is shown.</param>
        void ShowToolbarItem(Int32 index, Boolean visible);

        /// <summary>
        /// Clears all toolbar items.
        /// </summary>
        void ClearToolbarItems();

        /// <summary>
        /// Raised when a toolbar item is clicked.
        /// </summary>
        event EventHandler<WebViewToolbarClickEventArgs> ToolbarClicked;

    }
}
