using System;
using System.IO;
using Newtonsoft.Json;

namespace Renvaren.UI
{
	/// <summary>
	/// This interface defines methods and properties for objects sent to DocumentView on both device and web.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDocumentView : IWebDocumentView, IView, IFilterView
	{
		/// <summary>
		/// Gets the name of the file.
		/// </summary>
		/// <value>The name of the file.</value>
		[JsonProperty]
		string FileName { get; }

		/// <summary>
		/// Gets the MIME type.
		/// </summary>
		/// <value>The type of the MIME.</value>
		[JsonProperty]
		string MimeType{ get; }

		/// <summary>
		/// Gets the document info.
		/// </summary>
		/// <value>The document info.</value>
		[JsonProperty]
		DocumentInfo DocumentInfo { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this document view is dirty.
		/// </summary>
		/// <value><c>true</c> if is dirty; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsDirty{ get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this document view is read only.
		/// </summary>
		/// <value><c>true</c> if is read only; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsReadOnly { get; set; }

		/// <summary>
		/// Gets a value indicating whether this document view is empty, result ignores the useDocumentPath setting.
		/// </summary>
		/// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsEmpty { get; }

		/// <summary>
		/// Defines if signatures wil be uploaded as image for device server.
		/// </summary>
		/// <value><c>true</c> if save signature as image; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool SaveSignatureAsImage { get; set; }

		/// <summary>
		/// Gets or sets the ink line width. Valid only for signatures.
		/// </summary>
		/// <value>The width of the stroke.</value>
		[JsonProperty]
		float StrokeWidth { get; set; }

		/// <summary>
		/// Gets or sets the ink title. Valid only for signatures.
		/// </summary>
		/// <value>The ink title.</value>
		[JsonProperty]
		string InkTitle { get; set; }

		/// <summary>
		/// Occurs when content changed.
		/// </summary>
		event EventHandler ContentChanged;

		/// <summary>
		/// Save the document, result ignores the useDocumentPath setting.
		/// </summary>
		/// <param name="output">Output.</param>
		void Save(Stream output);

		/// <summary>
		/// Sets the image of actual Charachteristics and settings of the view such as ZoomLevel, AutoZoom.
		/// </summary>
		/// <param name="action">Action.</param>
		void ExecuteAction(DocumentAction action);

		/// <summary>
		/// Queries the actions available in document view now, result ignores the useDocumentPath setting.
		/// </summary>
		/// <returns>The actions.</returns>
		DocumentAction QueryActions();

		/// <summary>
		/// Resizes the image to the specified width and height, does not update IsDirty
		/// </summary>
		/// <returns><c>true</c>, if image was resized, <c>false</c> otherwise.</returns>
		/// <param name="width">Width.</param>
		/// <param name="height">Height.</param>
		bool ResizeImage(int width, int height);
	}

	/// <summary>
	/// Document view2.
	/// </summary>
	public interface IDocumentView2 : IDocumentView
	{
		/// <summary>
		/// Gets or sets user agent for incoming HTTP requests - It can overwrite default user agent parameter.
		/// </summary>
		/// <value>The explicit user agent.</value>
		string ExplicitUserAgent { get; set; }
	}

	/// <summary>
	/// Document view async.
	/// </summary>
	public interface IDocumentViewAsync : IDocumentView
	{
		/// <summary>
		/// Flushs the changes async.
		/// </summary>
		/// <returns>false, if flush fail.</returns>
		/// <param name="continueWith">Continue with.</param>
		bool FlushChangesAsync(Action<string> continueWith);
	}
}
