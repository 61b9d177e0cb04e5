// Stand-in for Xamarin's Android.Support.V4.Content.FileProvider (android.support.v4.content.FileProvider): shares the app's files as content URIs
// content://authority/root-name/relative-path, for the roots the app's provider paths declare (Roots, set by the host from the app's manifest).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object
	{
		/// <summary>Host side: the provider's roots, by name (the app's file-paths entries).</summary>
		public static readonly Dictionary<string, string> Roots = new Dictionary<string, string> ();

		protected FileProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			var path = Path.GetFullPath (file.Path);
			KeyValuePair<string, string> root;
			lock (Roots)
				root = Roots.Select (r => new KeyValuePair<string, string> (r.Key, Path.GetFullPath (r.Value).TrimEnd ('/')))
					.Where (r => path == r.Value || path.StartsWith (r.Value + "/", StringComparison.Ordinal))
					.OrderByDescending (r => r.Value.Length).FirstOrDefault ();
			if (root.Key == null)
				throw new Java.Lang.IllegalArgumentException ("Failed to find configured root that contains " + path);
			var builder = new Android.Net.Uri.Builder ().Scheme ("content").Authority (authority).AppendPath (root.Key);
			foreach (var segment in path.Substring (root.Value.Length).Split ('/'))
				if (segment.Length > 0)
					builder.AppendPath (segment);
			var uri = builder.Build ();
			ContentResolver.AddFile (uri, path, null);
			return uri;
		}
	}
}
