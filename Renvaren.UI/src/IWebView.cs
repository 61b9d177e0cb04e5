using Newtonsoft.Json;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents an element that displays web page content.
    /// </summary>
    public interface IWebView : IWebDocumentView, IView
    {
        /// <summary>
        /// Gets or sets the web view header.
        /// </summary>
        /// <value>The web view header.</value>
        [JsonProperty]
        IView HeaderView { get; set; }
    }
}
