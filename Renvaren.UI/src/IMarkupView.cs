using Renvaren.UI.DalveRo;
using System;
using System.IO;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a view which allows the user to use commands provided by native GUI toolkit.
    /// </summary>
    public interface IMarkupView : IDocumentView, IWebDocumentView, IView, IFilterView
    {
        /// <summary>
        /// Saves the current state.
        /// </summary>
        /// <returns>The file path where the state is saved.</returns>
        String Save();
        /// <summary>
        /// fileName defaults to an empty string when not given.
        /// </summary>
        void Load(Stream stream, string fileName = "");
        /// <summary>
        /// Reloads the displayed image.
        /// </summary>
        void ReloadImage();
    }
}
