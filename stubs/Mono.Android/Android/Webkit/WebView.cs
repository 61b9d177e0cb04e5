// Stand-in for Xamarin's Android.Webkit.WebView (android.webkit.WebView): no page is rendered here. It records the URLs loaded and
// the scripts run, and calls its WebViewClient as a load starts and finishes (on the host's looper); the host plays the page: it
// answers scripts (AnswerScript), follows links (FollowLink), asks for HTTP credentials (RequestHttpAuth), changes the zoom
// (ChangeScale) and calls the objects added with AddJavascriptInterface (CallFromPage), as page scripts would. Printed, it is its own drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Util;
using Android.Views;
using SkiaSharp;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : ViewGroup
	{
		static readonly Dictionary<string, string[]> httpAuth = new Dictionary<string, string[]> ();
		static readonly WebViewClient noClient = new WebViewClient ();

		/// <summary>Every URL loaded (javascript: URLs go to Scripts), oldest first.</summary>
		public readonly List<string> Urls = new List<string> ();

		/// <summary>Every script run, with the callback waiting for its result (null when none).</summary>
		public readonly List<(string Script, IValueCallback Callback)> Scripts = new List<(string, IValueCallback)> ();

		/// <summary>The objects pages may call, by the name they have in the page.</summary>
		public readonly Dictionary<string, Java.Lang.Object> JavascriptInterfaces = new Dictionary<string, Java.Lang.Object> ();

		WebViewClient client;
		float scale;

		public WebView (Context context)
			: base (context)
		{
			Settings = new WebSettings ();
			scale = context?.Resources?.DisplayMetrics?.Density ?? 1;
			Focusable = true;
			FocusableInTouchMode = true;
		}

		public WebView (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public WebSettings Settings { get; }

		public string Url { get; private set; }

		public WebViewClient WebViewClient => client;

		public WebChromeClient WebChromeClient { get; private set; }

		/// <summary>The zoom: CSS pixels to screen pixels.</summary>
		public float Scale => scale;

		public static bool WebContentsDebuggingEnabled { get; private set; }

		public static void SetWebContentsDebuggingEnabled (bool enabled) => WebContentsDebuggingEnabled = enabled;

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;

		public virtual void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;

		WebViewClient Client => client ?? noClient;

		/// <summary>Loads a page: OnPageStarted and OnPageFinished follow on the looper. A javascript: URL runs its script instead.</summary>
		public virtual void LoadUrl (string url)
		{
			if (url != null && url.StartsWith ("javascript:", StringComparison.OrdinalIgnoreCase)) {
				Scripts.Add ((url.Substring ("javascript:".Length), null));
				return;
			}
			Url = url;
			Urls.Add (url);
			Post (() => {
				if (Url != url)
					return;
				Client.OnPageStarted (this, url, null);
				Client.OnPageFinished (this, url);
			});
		}

		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			Scripts.Add ((script, resultCallback));
		}

		/// <summary>The host gives the result (a JSON value) of Scripts[index] to its callback.</summary>
		public void AnswerScript (int index, string json)
		{
			Scripts [index].Callback?.OnReceiveValue (new Java.Lang.String (json));
		}

		/// <summary>The user follows a link: the client may take it over, else it loads.</summary>
		public void FollowLink (string url)
		{
			if (!Client.ShouldOverrideUrlLoading (this, url))
				LoadUrl (url);
		}

		/// <summary>The server of the page asks for credentials; the handler keeps the client's answer.</summary>
		public HttpAuthHandler RequestHttpAuth (string host, string realm)
		{
			var handler = new HttpAuthHandler ();
			Client.OnReceivedHttpAuthRequest (this, handler, host, realm);
			return handler;
		}

		public void ChangeScale (float newScale)
		{
			float old = scale;
			scale = newScale;
			Client.OnScaleChanged (this, old, newScale);
		}

		public virtual void AddJavascriptInterface (Java.Lang.Object obj, string interfaceName) => JavascriptInterfaces [interfaceName] = obj;

		public virtual void RemoveJavascriptInterface (string name) => JavascriptInterfaces.Remove (name);

		/// <summary>A page script calls objectName.methodName(args): only methods marked [JavascriptInterface], by their exported name.</summary>
		public object CallFromPage (string objectName, string methodName, params object[] args)
		{
			var obj = JavascriptInterfaces [objectName];
			foreach (var m in obj.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance)) {
				var export = m.GetCustomAttribute<Java.Interop.ExportAttribute> ();
				if (m.IsDefined (typeof (JavascriptInterfaceAttribute)) && (export?.Name ?? m.Name) == methodName && m.GetParameters ().Length == args.Length)
					return m.Invoke (obj, args);
			}
			throw new MissingMethodException (objectName, methodName);
		}

		public virtual void SetHttpAuthUsernamePassword (string host, string realm, string username, string password)
		{
			lock (httpAuth)
				httpAuth [host + "\n" + realm] = new [] { username, password };
		}

		public virtual string[] GetHttpAuthUsernamePassword (string host, string realm)
		{
			lock (httpAuth)
				return httpAuth.TryGetValue (host + "\n" + realm, out var up) ? up : null;
		}

		public virtual PrintDocumentAdapter CreatePrintDocumentAdapter () => CreatePrintDocumentAdapter (Url);

		public virtual PrintDocumentAdapter CreatePrintDocumentAdapter (string documentName) => new PrintAdapter (this, documentName);

		/// <summary>Prints the view as it draws (no page is rendered here) on one PDF page.</summary>
		class PrintAdapter : PrintDocumentAdapter
		{
			readonly WebView view;
			readonly string name;

			public PrintAdapter (WebView view, string name)
			{
				this.view = view;
				this.name = name;
			}

			public override void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
			{
				callback.OnLayoutFinished (new PrintDocumentInfo.Builder (name).SetContentType (PrintContentType.Document).SetPageCount (1).Build (), true);
			}

			public override void OnWrite (PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
			{
				using (var stream = File.Create (destination.FilePath))
				using (var document = SKDocument.CreatePdf (stream)) {
					var canvas = new Canvas { SK = document.BeginPage (Math.Max (1, view.Width), Math.Max (1, view.Height)) };
					view.Draw (canvas);
					document.EndPage ();
				}
				callback.OnWriteFinished (new [] { new PageRange (0, 0) });
			}
		}

		public virtual void Destroy ()
		{
			client = null;
			WebChromeClient = null;
			JavascriptInterfaces.Clear ();
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasureChildren (widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension (GetDefaultSize (SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize (SuggestedMinimumHeight, heightMeasureSpec));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility != ViewStates.Gone)
					child.Layout (PaddingLeft, PaddingTop, PaddingLeft + child.MeasuredWidth, PaddingTop + child.MeasuredHeight);
			}
		}
	}
}
