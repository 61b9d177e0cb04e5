using System;
using System.Linq;

namespace Renvaren.UI
{
    /// <summary>
    /// container for image to be passed to a webview for display
    /// </summary>
    public class MarkupViewUtils
    {
        public static string[] ListValidExtensions = new string[] { "JPG", "PNG", "GIF", "JPEG" };

        public static object Bitmap { get; set; }

        /// <summary>
        /// tests if the specified mimetype is in the list of supported types
        /// </summary>
        public static bool IsSupportedMimeType(string mimetype)
        {
            // Null and empty types are rejected before any parsing.
            if (String.IsNullOrEmpty(mimetype))
                return false;

            // Keeps the part after the first slash. Example: "image/png" becomes "png" and matches
            // "PNG". "image/png; q=1" keeps its suffix and does not match.
            mimetype = mimetype.Contains("/") ? mimetype.Substring(mimetype.IndexOf("/", StringComparison.Ordinal) + 1) : mimetype;

            return ListValidExtensions.Any(ext => String.Compare(ext, mimetype, StringComparison.OrdinalIgnoreCase) == 0);
        }
    }
}
