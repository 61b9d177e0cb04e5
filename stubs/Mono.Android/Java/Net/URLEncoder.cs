// Stand-in for Xamarin's Java.Net.URLEncoder (java.net.URLEncoder): HTML form encoding (UTF-8; space as '+').
using System;
using System.Text;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URLEncoder", DoNotGenerateAcw = true)]
	public partial class URLEncoder : Java.Lang.Object
	{
		protected URLEncoder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Letters, digits and ".-*_" stay; a space becomes '+'; every other byte of the UTF-8 form becomes %XX.</summary>
		public static string Encode (string s)
		{
			var sb = new StringBuilder ();
			foreach (var b in Encoding.UTF8.GetBytes (s)) {
				char c = (char) b;
				if (b < 128 && (char.IsLetterOrDigit (c) || ".-*_".IndexOf (c) >= 0))
					sb.Append (c);
				else if (c == ' ')
					sb.Append ('+');
				else
					sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}
	}
}
