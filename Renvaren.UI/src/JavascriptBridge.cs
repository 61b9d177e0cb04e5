using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Handler for a script command; it answers through exactly one of the success or failure
	/// callbacks.
	/// </summary>
	public delegate void JavascriptCallback(string data, Action<string> successCallback, Action<string> failureCallback);

	public interface IJavascriptBridge
	{
		/// <summary>
		/// Gets a value indicating whether the content of the HTML document has been loaded.
		/// </summary>
		/// <value>If true, the HTML content is loaded.</value>
		Boolean IsDocumentLoaded { get; }

		/// <summary>
		/// Occurs when the HTML content has been loaded.
		/// </summary>
		event EventHandler<DocumentLoadedEventArgs> DocumentLoaded;


		/// <summary>
		/// Binds a script command name to a handler.
		/// </summary>
		void RegisterCallback(string command, JavascriptCallback callback);

		/// <summary>
		/// Makes obj reachable from script under jsObject; stringify and parse convert it to and
		/// from text.
		/// </summary>
		void ExposeObject(String jsObject, Object obj, Func<Object, String> stringify, Action<String, Object> parse);

		Object GetExposedObject(String jsObject);

		/// <summary>
		/// The script result arrives asynchronously through resultCallback.
		/// </summary>
		void InvokeScript(String jsScript, Action<Object> resultCallback = null);

		/// <summary>
		/// Builds a URL the web content can load for a local content path.
		/// </summary>
		string MakeContentUrl(String contentPath);
	}
}
