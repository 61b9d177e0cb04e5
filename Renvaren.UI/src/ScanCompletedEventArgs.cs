using System;

namespace Renvaren.UI
{
    public class ScanCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Scaned barcodes
        /// </summary>
        /// <remarks>
        /// Number of barcodes returned dependes on the number od barcodes scaned during the session.
        /// </remarks>
        public string[] Barcodes { get; set; }
    }
}
