using System.Collections.Generic;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a service that obtains user password.
    /// </summary>
    public interface IPasswordService
    {
        /// <summary>
        /// Runs password find dialog in specified sender context.
        /// </summary>
        /// <param name="title">The title to display on password find dialog.</param>
        /// <param name="url">The URL to search password for.</param>
        /// <param name="forUsername">The username to preselect.</param>
        /// <param name="forViewController">The view that invokes the operation.</param>
        /// <param name="sender">The sender context of the operation.</param>
        /// <param name="action">The action which is called after dialog is closed.</param>
        void FindLoginForUrl(string title, string url, string forUsername, object forViewController, object sender, System.Action<Dictionary<string, string>> action);
    }
}
