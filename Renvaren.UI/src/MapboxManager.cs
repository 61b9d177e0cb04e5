using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Thrown on MapboxManager error
    /// </summary>
    public class OfflineManagerException : Exception
    {
        /// <summary>
        /// Separate from the base Message, which this class does not set.
        /// </summary>
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Event arguments on offline manager event.
    /// </summary>
    public class MapboxArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets pack progress.
        /// </summary>
        public int Progress { get; set; }
        /// <summary>
        /// Gets or sets error on error event.
        /// </summary>
        public string Error { get; set; }
    }

}
