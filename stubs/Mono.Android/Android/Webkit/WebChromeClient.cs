// Stand-in for Xamarin's Android.Webkit.WebChromeClient (android.webkit.WebChromeClient): the WebView's browser-chrome callbacks.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient ()
		{
		}

		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>A page wrote to its console; true when the message was handled.</summary>
		public virtual bool OnConsoleMessage (ConsoleMessage consoleMessage)
		{
			return false;
		}
	}
}
