using System;
using System.IO;

namespace Renvaren.UI
{
	/// <summary>
	/// Document ready event arguments.
	/// </summary>
	public class DocumentReadyEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Renvaren.UI.DocumentReadyEventArgs"/> class.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="mimeType">MIME type.</param>
		/// <param name="stream">Stream.</param>
		public DocumentReadyEventArgs(string fileName, string mimeType, Stream stream)
		{
			// The stream is only stored here. Its lifetime belongs to whoever raises or handles
			// the event.
			this.fileName = fileName;
			this.mimeType = mimeType;
			this.stream = stream;
		}

		/// <summary>
		/// Setters let handlers replace the file name, type or stream before later handlers run.
		/// </summary>
		string fileName;
		/// <summary>
		/// Gets or sets the name of the file.
		/// </summary>
		/// <value>The name of the file.</value>
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		string mimeType;
		/// <summary>
		/// Gets or sets the type of the MIME.
		/// </summary>
		/// <value>The type of the MIME.</value>
		public string MimeType
		{
			get { return mimeType; }
			set { mimeType = value; }
		}

		Stream stream;
		/// <summary>
		/// Gets or sets the stream.
		/// </summary>
		/// <value>The stream.</value>
		public Stream Stream
		{
			get { return stream; }
			set { stream = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether use document path.
		/// </summary>
		/// <value><c>true</c> if use document path; otherwise, <c>false</c>.</value>
		public bool UseDocumentPath { get; set; }
	}

	/// <summary>
	/// Document service is used to retrieve associated files.
	/// </summary>
	/// <remarks>
	/// Should be a singleton in an application.
	/// </remarks>
	public interface IDocumentService : IDisposable
	{
		/// <summary>
		/// Gets or sets the form.
		/// </summary>
		/// <value>The form.</value>
		IForm Form { get; set; }

		/// <summary>
		/// Gets or sets the maximum size of the image.
		/// </summary>
		/// <value>The maximum size of the image.</value>
		MaximumImageSize MaxImageSize { get; set; }

		/// <summary>
		/// Gets or sets the record quality.
		/// </summary>
		/// <value>The record quality.</value>
		Quality RecordQuality { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this
		/// <see cref="Renvaren.UI.IDocumentService"/> allow choose video.
		/// </summary>
		/// <value><c>true</c> if allow choose video; otherwise, <c>false</c>.</value>
		bool AllowChooseVideo { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance allow multiple files.
		/// </summary>
		/// <value><c>true</c> if allow multiple files; otherwise, <c>false</c>.</value>
		bool AllowMultipleFiles { get; set; }

		/// <summary>
		/// Occurs when document ready.
		/// </summary>
		event EventHandler<DocumentReadyEventArgs> DocumentReady;

		/// <summary>
		/// Queries the available actions.
		/// </summary>
		/// <returns>The actions.</returns>
		DocumentAction QueryActions();

		/// <summary>
		/// Executes the action.
		/// </summary>
		/// <param name="action">Action.</param>
		void ExecuteAction(DocumentAction action);

		/// <summary>
		/// Copies the data to clipboard.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="stream">Stream.</param>
		/// <param name="mimeType">MIME type.</param>
		void CopyDataToClipboard(string fileName, Stream stream, string mimeType);

		/// <summary>
		/// Prints the document.
		/// </summary>
		/// <param name="filePath">File path.</param>
		/// <param name="jobName">Job name.</param>
		/// <param name="landscape">If set to <c>true</c> landscape.</param>
		void PrintDocument(string filePath, string jobName, bool landscape = false);

		/// <summary>
		/// Resizes the image.
		/// </summary>
		/// <returns><c>true</c>, if image was resized, <c>false</c> otherwise.</returns>
		/// <param name="filePath">File path.</param>
		/// <param name="maxWidth">Max width.</param>
		/// <param name="maxHeight">Max height.</param>
		bool ResizeImage(string filePath, int maxWidth, int maxHeight);
	}
}
