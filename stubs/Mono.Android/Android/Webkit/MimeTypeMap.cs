// Stand-in for Xamarin's Android.Webkit.MimeTypeMap (android.webkit.MimeTypeMap): file extension <-> MIME type, over a table of common types.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/MimeTypeMap", DoNotGenerateAcw = true)]
	public partial class MimeTypeMap : Java.Lang.Object
	{
		// extension, MIME type; the first extension of a type is the one GetExtensionFromMimeType gives
		static readonly string[] table = {
			"txt", "text/plain", "htm", "text/html", "html", "text/html", "xhtml", "application/xhtml+xml", "css", "text/css",
			"csv", "text/comma-separated-values", "xml", "text/xml", "js", "application/javascript", "json", "application/json",
			"rtf", "text/rtf", "vcf", "text/x-vcard", "ics", "text/calendar", "pdf", "application/pdf", "zip", "application/zip",
			"doc", "application/msword", "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
			"xls", "application/vnd.ms-excel", "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
			"ppt", "application/vnd.ms-powerpoint", "pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation",
			"apk", "application/vnd.android.package-archive", "jpg", "image/jpeg", "jpeg", "image/jpeg", "png", "image/png",
			"gif", "image/gif", "bmp", "image/bmp", "webp", "image/webp", "svg", "image/svg+xml", "tif", "image/tiff", "tiff", "image/tiff",
			"mp3", "audio/mpeg", "wav", "audio/x-wav", "ogg", "audio/ogg", "m4a", "audio/mp4", "amr", "audio/amr", "aac", "audio/aac",
			"mp4", "video/mp4", "3gp", "video/3gpp", "mpeg", "video/mpeg", "mpg", "video/mpeg", "avi", "video/avi", "mov", "video/quicktime",
			"webm", "video/webm",
		};

		static MimeTypeMap singleton;

		MimeTypeMap ()
		{
		}

		protected MimeTypeMap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static MimeTypeMap Singleton => singleton ?? (singleton = new MimeTypeMap ());

		public virtual string GetMimeTypeFromExtension (string extension)
		{
			// Only the short table above is searched, so an extension that Android's full map
			// knows but the table lacks gives null here, where Android gives its type.
			for (int i = 0; extension != null && i < table.Length; i += 2)
				if (string.Equals (table [i], extension, StringComparison.OrdinalIgnoreCase))
					return table [i + 1];
			return null;
		}

		public virtual string GetExtensionFromMimeType (string mimeType)
		{
			for (int i = 1; mimeType != null && i < table.Length; i += 2)
				if (string.Equals (table [i], mimeType, StringComparison.OrdinalIgnoreCase))
					return table [i - 1];
			return null;
		}
	}
}
