using Renvaren.UI.DalveRo;
using System.IO;

namespace Renvaren.UI
{
	/// <summary>
	/// Represents an element that displays remote document.
	/// </summary>
	public interface IWebDocumentView: IView
	{
		/// <summary>
		/// Loads the stream as a document with the given file name and type.
		/// </summary>
		void Load(string fileName, string mimeType, Stream input);
		/// <summary>
		/// Creates a bridge for calls between script and code.
		/// </summary>
		IJavascriptBridge CreateJavascriptBridge();
	}
}
