// Stand-in for Xamarin's Android.Webkit.WebViewClient (android.webkit.WebViewClient): told by the WebView as pages load and scale,
// and asked about navigation and HTTP authentication.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		/// <summary>A link on the page is followed: true when the app took it over, false lets the WebView load it.</summary>
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}

		public virtual void OnScaleChanged (WebView view, float oldScale, float newScale)
		{
		}

		/// <summary>The server asks for credentials; by default the request is cancelled.</summary>
		public virtual void OnReceivedHttpAuthRequest (WebView view, HttpAuthHandler handler, string host, string realm)
		{
			handler.Cancel ();
		}
	}
}
