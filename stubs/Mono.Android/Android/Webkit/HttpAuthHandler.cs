// Stand-in for Xamarin's Android.Webkit.HttpAuthHandler (android.webkit.HttpAuthHandler): the answer to a page's HTTP authentication request, kept for the host.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/HttpAuthHandler", DoNotGenerateAcw = true)]
	public partial class HttpAuthHandler : Java.Lang.Object
	{
		public HttpAuthHandler ()
		{
		}

		protected HttpAuthHandler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>True once Proceed or Cancel answered the request.</summary>
		public bool Answered { get; private set; }
		public string UserName { get; private set; }
		public string Password { get; private set; }

		public virtual void Proceed (string username, string password)
		{
			Answered = true;
			UserName = username;
			Password = password;
		}

		public virtual void Cancel ()
		{
			Answered = true;
			UserName = Password = null;
		}
	}
}
