// Stand-in for Xamarin's Java.Net.URL (java.net.URL): a URL whose content is read over HTTP(S) or from a file.
using System;
using System.IO;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();
		readonly Uri uri;

		public URL (string spec)
		{
			// Any absolute URI passes here, even one with an unknown scheme such as "foo:x", which
			// Java rejects with "unknown protocol".
			if (!Uri.TryCreate (spec, UriKind.Absolute, out uri))
				throw new MalformedURLException ("no protocol: " + spec);
		}

		internal URL (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Stream OpenStream ()
		{
			if (uri.IsFile)
				return File.OpenRead (uri.LocalPath);
			try {
				var response = http.GetAsync (uri).GetAwaiter ().GetResult ();
				response.EnsureSuccessStatusCode ();
				var data = new MemoryStream ();
				response.Content.ReadAsStream ().CopyTo (data);
				data.Position = 0;
				return data;
			} catch (HttpRequestException e) {
				throw new Java.IO.IOException (e.Message);
			}
		}

		public override string ToString () => uri.OriginalString;
	}
}
