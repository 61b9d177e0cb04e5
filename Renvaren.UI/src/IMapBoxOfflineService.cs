using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Downloads offline map regions; the progress callback receives labels and a percentage.
    /// </summary>
    public interface IMapBoxOfflineService : IDisposable
    {
        /// <summary>
        /// Downloads the offline maps.
        /// </summary>
        /// <returns>The offline maps.</returns>
        /// <param name="xmlRegions">Xml regions.</param>
        /// <param name="progress"></param>
        string DownloadOfflineRegions(string xmlRegions, Func<string[], int, bool> progress);

        /// <summary>
        /// Removes all offline regions that were previously created with DownloadOfflineRegions.
        /// </summary>
        /// <returns><c>true</c>, if all was removed, <c>false</c> otherwise.</returns>
        bool RemoveAll();

        /// <summary>
        /// Receives log lines written during download and removal.
        /// </summary>
        Action<string> LogLine { get; set; }
    }

}
