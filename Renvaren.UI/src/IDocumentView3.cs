namespace Renvaren.UI
{
	/// <summary>
	/// Third interface of document view
	/// </summary>
	public interface IDocumentView3 : IDocumentView2
	{
		/// <summary>
		/// Get or sets whether PDF is rendering using legacy PDF renderer
		/// </summary>
		bool UseLegacyPdfRenderer { get; set; }
	}
}
