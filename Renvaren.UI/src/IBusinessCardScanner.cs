namespace Renvaren.UI
{
	/// <summary>
	/// Interface for business card scanner.
	/// </summary>
	public interface IBusinessCardScanner
	{
		/// <summary>
		/// Gets or sets the app key.
		/// </summary>
		/// <value>The app key.</value>
		string AppKey { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Renvaren.UI.IBusinessCardScanner"/> save card image.
		/// </summary>
		/// <value><c>true</c> if save card image; otherwise, <c>false</c>.</value>
		bool SaveCardImage { get; set; }
		/// <summary>
		/// Gets a value indicating whether this <see cref="Renvaren.UI.IBusinessCardScanner"/> is app installed.
		/// </summary>
		/// <value><c>true</c> if is app installed; otherwise, <c>false</c>.</value>
		bool IsAppInstalled { get; }

		/// <summary>
		/// Start scan business cards.
		/// </summary>
		void StartScanning();
	}
}
