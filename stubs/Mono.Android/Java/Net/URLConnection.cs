// Stand-in for Xamarin's Java.Net.URLConnection (java.net.URLConnection): its guesses of a content type, from a file name's extension
// (a table of the common types) or from the first bytes of a stream (the signatures Java knows).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract partial class URLConnection : Java.Lang.Object
	{
		static readonly Dictionary<string, string> types = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase) {
			{ "txt", "text/plain" }, { "text", "text/plain" }, { "java", "text/plain" }, { "c", "text/plain" }, { "h", "text/plain" },
			{ "htm", "text/html" }, { "html", "text/html" }, { "xml", "application/xml" }, { "css", "text/css" },
			{ "pdf", "application/pdf" }, { "zip", "application/zip" }, { "ps", "application/postscript" }, { "rtf", "application/rtf" },
			{ "gif", "image/gif" }, { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "jpe", "image/jpeg" }, { "png", "image/png" },
			{ "bmp", "image/bmp" }, { "tif", "image/tiff" }, { "tiff", "image/tiff" }, { "svg", "image/svg+xml" },
			{ "mp3", "audio/mpeg" }, { "wav", "audio/x-wav" }, { "mpg", "video/mpeg" }, { "mpeg", "video/mpeg" }, { "mp4", "video/mp4" },
			{ "mov", "video/quicktime" }, { "avi", "application/x-troff-msvideo" },
		};

		protected URLConnection (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static string GuessContentTypeFromName (string fname)
		{
			int dot = fname.LastIndexOf ('.');
			return dot >= 0 && types.TryGetValue (fname.Substring (dot + 1), out var t) ? t : null;
		}

		public static string GuessContentTypeFromStream (Stream @is)
		{
			var head = new byte [16];
			// Reads up to 16 bytes and leaves the stream past them; Java's version marks and
			// resets the stream, and gives null for one that cannot mark.
			int n = @is.Read (head, 0, head.Length);
			bool Starts (params byte[] sig) => n >= sig.Length && new ArraySegment<byte> (head, 0, sig.Length).AsSpan ().SequenceEqual (sig);
			if (Starts (0x89, (byte) 'P', (byte) 'N', (byte) 'G'))
				return "image/png";
			if (Starts ((byte) 'G', (byte) 'I', (byte) 'F', (byte) '8'))
				return "image/gif";
			if (Starts (0xFF, 0xD8, 0xFF))
				return "image/jpeg";
			if (Starts ((byte) '#', (byte) 'd', (byte) 'e', (byte) 'f'))
				return "image/x-bitmap";
			var text = Encoding.ASCII.GetString (head, 0, n).TrimStart ();
			if (text.StartsWith ("<?xml", StringComparison.Ordinal))
				return "application/xml";
			if (text.StartsWith ("<!", StringComparison.Ordinal) || text.StartsWith ("<html", StringComparison.OrdinalIgnoreCase) || text.StartsWith ("<head", StringComparison.OrdinalIgnoreCase) || text.StartsWith ("<body", StringComparison.OrdinalIgnoreCase))
				return "text/html";
			return null;
		}
	}
}
