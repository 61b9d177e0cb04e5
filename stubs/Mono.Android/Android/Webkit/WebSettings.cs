// Stand-in for Xamarin's Android.Webkit.WebSettings (android.webkit.WebSettings): the settings a WebView keeps.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		/// <summary>The user agent a WebView sends when the app sets none.</summary>
		public const string DefaultUserAgent = "Mozilla/5.0 (Linux; Android) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Mobile Safari/537.36";

		string userAgent;
		bool supportZoom = true;

		internal WebSettings ()
		{
		}

		protected WebSettings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public virtual bool AllowUniversalAccessFromFileURLs { get; set; }
		public virtual bool AllowFileAccessFromFileURLs { get; set; }
		public virtual bool DatabaseEnabled { get; set; }
		public virtual bool DomStorageEnabled { get; set; }
		public virtual bool BuiltInZoomControls { get; set; }
		public virtual bool DisplayZoomControls { get; set; } = true;

		/// <summary>Null or empty restores the default user agent.</summary>
		public virtual string UserAgentString {
			// An unset or empty agent gives the fixed DefaultUserAgent here, while Android's
			// WebView builds its default from the device's build and WebView version.
			get { return string.IsNullOrEmpty (userAgent) ? DefaultUserAgent : userAgent; }
			set { userAgent = value; }
		}

		public virtual void SetSupportZoom (bool support)
		{
			supportZoom = support;
		}

		public virtual bool SupportZoom ()
		{
			return supportZoom;
		}
	}
}
