// Stand-in for Xamarin's Android.Net.Uri (android.net.Uri): an immutable URI reference, split into its RFC 3986 parts.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		static readonly Regex parts = new Regex (@"^(?:([^:/?#]+):)?(?://([^/?#]*))?([^?#]*)(?:\?([^#]*))?(?:#(.*))?$", RegexOptions.Singleline);

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal Uri ()
		{
		}

		public abstract string Scheme { get; }
		public abstract string EncodedAuthority { get; }
		public abstract string EncodedPath { get; }
		public abstract string EncodedQuery { get; }
		public abstract string EncodedFragment { get; }

		public string Authority => Decode (EncodedAuthority);
		public string Path => Decode (EncodedPath);
		public string Query => Decode (EncodedQuery);

		public string UserInfo {
			get {
				var a = Authority;
				int at = a == null ? -1 : a.LastIndexOf ('@');
				return at < 0 ? null : a.Substring (0, at);
			}
		}

		public int Port {
			get {
				var a = Authority;
				if (a == null)
					return -1;
				a = a.Substring (a.LastIndexOf ('@') + 1);
				int colon = a.LastIndexOf (':');
				return colon >= 0 && int.TryParse (a.Substring (colon + 1), out var p) ? p : -1;
			}
		}

		public IList<string> PathSegments {
			get {
				var list = new List<string> ();
				foreach (var s in (EncodedPath ?? "").Split ('/'))
					if (s.Length > 0)
						list.Add (Decode (s));
				return list;
			}
		}

		public string LastPathSegment {
			get {
				var s = PathSegments;
				return s.Count == 0 ? null : s [s.Count - 1];
			}
		}

		/// <summary>
		/// A null key gives null here, whereas Android throws NullPointerException for it, and
		/// UnsupportedOperationException on an opaque URI.
		/// </summary>
		public string GetQueryParameter (string key)
		{
			var q = EncodedQuery;
			if (q == null)
				return null;
			var ekey = Encode (key, null);
			foreach (var pair in q.Split ('&')) {
				int eq = pair.IndexOf ('=');
				var name = eq < 0 ? pair : pair.Substring (0, eq);
				if (name == ekey)
					return eq < 0 ? "" : Decode (pair.Substring (eq + 1).Replace ('+', ' '));
			}
			return null;
		}

		public Builder BuildUpon ()
		{
			return new Builder { scheme = Scheme, authority = EncodedAuthority, path = EncodedPath, query = EncodedQuery, fragment = EncodedFragment };
		}

		public override string ToString ()
		{
			var sb = new StringBuilder ();
			if (Scheme != null)
				sb.Append (Scheme).Append (':');
			if (EncodedAuthority != null)
				sb.Append ("//").Append (EncodedAuthority);
			sb.Append (EncodedPath);
			if (EncodedQuery != null)
				sb.Append ('?').Append (EncodedQuery);
			if (EncodedFragment != null)
				sb.Append ('#').Append (EncodedFragment);
			return sb.ToString ();
		}

		public override bool Equals (object obj)
		{
			return obj is Uri u && u.ToString () == ToString ();
		}

		public int DescribeContents () => 0;

		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags)
		{
			// This throws, where Android's Uri writes itself to the parcel.
			throw new NotSupportedException ("Uri is not written to a parcel in the stand-in.");
		}

		public override int GetHashCode ()
		{
			return ToString ().GetHashCode ();
		}

		/// <summary>
		/// Every string goes through the one regex, so an opaque string such as "mailto:a@b" gets
		/// the path "a@b" and no authority, where Android's opaque Uri returns null for its path.
		/// </summary>
		public static Uri Parse (string uriString)
		{
			var m = parts.Match (uriString ?? throw new ArgumentNullException (nameof (uriString)));
			return new Parts (
				m.Groups [1].Success ? m.Groups [1].Value : null,
				m.Groups [2].Success ? m.Groups [2].Value : null,
				m.Groups [3].Value,
				m.Groups [4].Success ? m.Groups [4].Value : null,
				m.Groups [5].Success ? m.Groups [5].Value : null);
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return new Builder ().Scheme ("file").Authority ("").Path (file.AbsolutePath).Build ();
		}

		public static Uri WithAppendedPath (Uri baseUri, string pathSegment)
		{
			return baseUri.BuildUpon ().AppendEncodedPath (pathSegment).Build ();
		}

		/// <summary>Percent-encodes all but letters, digits and "_-!.~'()*" (and the characters in <paramref name="allow"/>).</summary>
		public static string Encode (string s, string allow)
		{
			if (s == null)
				return null;
			var sb = new StringBuilder ();
			foreach (var b in Encoding.UTF8.GetBytes (s)) {
				char c = (char) b;
				if (b < 128 && (char.IsLetterOrDigit (c) || "_-!.~'()*".IndexOf (c) >= 0 || (allow != null && allow.IndexOf (c) >= 0)))
					sb.Append (c);
				else
					sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}

		public static string Encode (string s)
		{
			return Encode (s, null);
		}

		public static string Decode (string s)
		{
			return s == null ? null : System.Uri.UnescapeDataString (s);
		}

		sealed class Parts : Uri
		{
			readonly string scheme, authority, path, query, fragment;

			public Parts (string scheme, string authority, string path, string query, string fragment)
			{
				this.scheme = scheme;
				this.authority = authority;
				this.path = path ?? "";
				this.query = query;
				this.fragment = fragment;
			}

			public override string Scheme => scheme;
			public override string EncodedAuthority => authority;
			public override string EncodedPath => path;
			public override string EncodedQuery => query;
			public override string EncodedFragment => fragment;
		}

		[Register ("android/net/Uri$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			internal string scheme, authority, path, query, fragment;

			public Builder ()
			{
			}

			public Builder Scheme (string scheme)
			{
				this.scheme = scheme;
				return this;
			}

			public Builder Authority (string authority)
			{
				this.authority = Encode (authority, "@:[]");
				return this;
			}

			public Builder Path (string path)
			{
				this.path = Encode (path, "/");
				return this;
			}

			public Builder AppendPath (string newSegment)
			{
				return AppendEncodedPath (Encode (newSegment, null));
			}

			/// <summary>
			/// This trims all slashes at the join, so "/a/" plus "/b" gives "/a/b", where Android
			/// keeps the segment's leading slash and gives "/a//b".
			/// </summary>
			public Builder AppendEncodedPath (string newSegment)
			{
				path = (path ?? "").TrimEnd ('/') + "/" + newSegment.TrimStart ('/');
				return this;
			}

			public Builder Query (string query)
			{
				this.query = Encode (query, null);
				return this;
			}

			public Builder AppendQueryParameter (string key, string value)
			{
				var pair = Encode (key, null) + "=" + Encode (value, null);
				query = query == null ? pair : query + "&" + pair;
				return this;
			}

			public Builder Fragment (string fragment)
			{
				this.fragment = Encode (fragment, null);
				return this;
			}

			public Uri Build ()
			{
				var p = path ?? "";
				if (authority != null && p.Length > 0 && !p.StartsWith ("/", StringComparison.Ordinal))
					p = "/" + p;
				return new Parts (scheme, authority, p, query, fragment);
			}

			public override string ToString ()
			{
				return Build ().ToString ();
			}
		}
	}
}
