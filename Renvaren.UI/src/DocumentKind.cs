namespace Renvaren.UI
{
	/// <summary>
	/// Kind of a document.
	/// </summary>
	public enum DocumentKind
	{
		/// <summary>
		/// None means no document content.
		/// </summary>
		None = 0,
		Signature = 1,
		WebPage = 2,
		Image = 3,
		File = 4,
	}
}
