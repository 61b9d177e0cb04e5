using System;
using Renvaren.UI.DalveRo;

namespace Renvaren.UI
{
	/// <summary>
	/// An interface for Barcode scanner.
	/// </summary>
	public interface IBarcodeScanner : IDisposable, IWSBarcodeScanner
	{
		/// <summary>
		/// Gets or sets the required barcode value length
		/// </summary>
		/// <value>The required length.</value>
		int RequiredLength { get; set; }

		/// <summary>
		/// Starts the scan.
		/// </summary>
		void StartScan();

		/// <summary>
		/// Occurs when scan completed.
		/// </summary>
		event EventHandler<ScanCompletedEventArgs> ScanCompleted;
	}
}
