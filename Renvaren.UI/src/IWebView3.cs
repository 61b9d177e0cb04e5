namespace Renvaren.UI
{
    /// <summary>
    /// Represents an element that displays web page content.
    /// </summary>
    public interface IWebView3 : IWebView2
    {
		/// <summary>
		/// Moves input focus to the web view.
		/// </summary>
		void SetFocus();
    }
}
