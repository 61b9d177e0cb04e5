// Stand-in for Xamarin's Android.Content.ContentResolver (android.content.ContentResolver): the app's access to the content providers.
// Each provider's table (a content URI without a trailing row id, e.g. content://com.android.calendar/events) is a table of one SQLite
// database that the host creates and fills (CreateTable, Insert); queries run the app's selection, arguments and sort order on it.
// Files the host (or FileProvider) shares as content URIs are opened by OpenInputStream and typed by GetType.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Android.Database;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object
	{
		public const string SchemeContent = "content";
		public const string SchemeFile = "file";

		internal static readonly ContentResolver Instance = new Device ();

		static readonly object sync = new object ();
		static SQLiteConnection db;
		static readonly Dictionary<string, (string path, string type)> files = new Dictionary<string, (string, string)> ();

		protected ContentResolver (Context context)
		{
		}

		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static SQLiteConnection Db {
			get {
				if (db == null) {
					db = new SQLiteConnection ("Data Source=:memory:");
					db.Open ();
				}
				return db;
			}
		}

		/// <summary>Host side: makes the provider table of the URI, with an "_id INTEGER PRIMARY KEY" and the columns given ("name" or "name TYPE").</summary>
		public static void CreateTable (Android.Net.Uri uri, params string[] columns)
		{
			var cols = columns.Any (c => c.Split (' ') [0] == "_id") ? columns : new [] { "_id INTEGER PRIMARY KEY" }.Concat (columns);
			lock (sync)
				using (var cmd = new SQLiteCommand ("CREATE TABLE " + Quote (Table (uri, out _)) + " (" + string.Join (", ", cols.Select (c => Quote (c.Split (' ') [0]) + c.Substring (c.Split (' ') [0].Length))) + ")", Db))
					cmd.ExecuteNonQuery ();
		}

		/// <summary>Host (and FileProvider) side: shares a file under a content URI, with its MIME type.</summary>
		public static void AddFile (Android.Net.Uri uri, string path, string mimeType)
		{
			lock (files)
				files [uri.ToString ()] = (path, mimeType);
		}

		static string Quote (string name) => "\"" + name.Replace ("\"", "\"\"") + "\"";

		/// <summary>The table of a content URI ("authority/path"), and the row id that ends it (or null).</summary>
		static string Table (Android.Net.Uri uri, out string id)
		{
			var segments = uri.PathSegments;
			id = null;
			if (segments.Count > 1 && long.TryParse (segments [segments.Count - 1], out _)) {
				id = segments [segments.Count - 1];
				segments.RemoveAt (segments.Count - 1);
			}
			return uri.Authority + "/" + string.Join ("/", segments);
		}

		static bool Exists (string table)
		{
			using (var cmd = new SQLiteCommand ("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = ?", Db)) {
				cmd.Parameters.Add (new SQLiteParameter { Value = table });
				return Convert.ToInt64 (cmd.ExecuteScalar ()) > 0;
			}
		}

		static SQLiteCommand Command (string sql, IEnumerable<object> args)
		{
			var cmd = new SQLiteCommand (sql, Db);
			foreach (var a in args)
				cmd.Parameters.Add (new SQLiteParameter { Value = a ?? DBNull.Value });
			return cmd;
		}

		static string Where (string selection, string id, List<object> args, string[] selectionArgs)
		{
			if (selectionArgs != null)
				args.AddRange (selectionArgs);
			var parts = new List<string> ();
			if (!string.IsNullOrEmpty (selection))
				parts.Add ("(" + selection + ")");
			if (id != null) {
				parts.Add ("_id = ?");
				args.Add (long.Parse (id));
			}
			return parts.Count == 0 ? "" : " WHERE " + string.Join (" AND ", parts);
		}

		/// <summary>The rows of the URI's table that match the selection (null when no provider has the table).</summary>
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			lock (sync) {
				var table = Table (uri, out var id);
				if (!Exists (table))
					return null;
				var args = new List<object> ();
				var sql = "SELECT " + (projection == null ? "*" : string.Join (", ", projection.Select (Quote))) + " FROM " + Quote (table) + Where (selection, id, args, selectionArgs);
				if (!string.IsNullOrEmpty (sortOrder))
					sql += " ORDER BY " + sortOrder;
				using (var cmd = Command (sql, args))
				using (var reader = cmd.ExecuteReader ()) {
					var cursor = new MatrixCursor (Enumerable.Range (0, reader.FieldCount).Select (reader.GetName).ToArray ());
					while (reader.Read ()) {
						var row = new object [reader.FieldCount];
						reader.GetValues (row);
						cursor.AddRow (row);
					}
					return cursor;
				}
			}
		}

		/// <summary>Inserts a row; its URI is the table's URI with the new row id.</summary>
		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			lock (sync) {
				var table = Table (url, out _);
				if (!Exists (table))
					return null;
				var v = values?.Values ?? new Dictionary<string, object> ();
				var sql = v.Count == 0 ? "INSERT INTO " + Quote (table) + " DEFAULT VALUES"
					: "INSERT INTO " + Quote (table) + " (" + string.Join (", ", v.Keys.Select (Quote)) + ") VALUES (" + string.Join (", ", v.Keys.Select (k => "?")) + ")";
				using (var cmd = Command (sql, v.Values))
					cmd.ExecuteNonQuery ();
				return Android.Net.Uri.WithAppendedPath (url, Db.LastInsertRowId.ToString ());
			}
		}

		public int Update (Android.Net.Uri uri, ContentValues values, string where, string[] selectionArgs)
		{
			lock (sync) {
				var table = Table (uri, out var id);
				if (!Exists (table))
					throw new Java.Lang.IllegalArgumentException ("Unknown URI " + uri);
				var args = values.Values.Values.ToList ();
				var sql = "UPDATE " + Quote (table) + " SET " + string.Join (", ", values.Values.Keys.Select (k => Quote (k) + " = ?")) + Where (where, id, args, selectionArgs);
				using (var cmd = Command (sql, args))
					return cmd.ExecuteNonQuery ();
			}
		}

		public int Delete (Android.Net.Uri url, string where, string[] selectionArgs)
		{
			lock (sync) {
				var table = Table (url, out var id);
				if (!Exists (table))
					throw new Java.Lang.IllegalArgumentException ("Unknown URI " + url);
				var args = new List<object> ();
				using (var cmd = Command ("DELETE FROM " + Quote (table) + Where (where, id, args, selectionArgs), args))
					return cmd.ExecuteNonQuery ();
			}
		}

		/// <summary>Applies the operations in order, all or none, and gives each one's result.</summary>
		public ContentProviderResult[] ApplyBatch (string authority, IList<ContentProviderOperation> operations)
		{
			lock (sync)
				using (var tx = Db.BeginTransaction ()) {
					var results = operations.Select (op => op.Apply (this)).ToArray ();
					tx.Commit ();
					return results;
				}
		}

		/// <summary>The MIME type of a shared file's content URI (null when none is shared under it).</summary>
		public string GetType (Android.Net.Uri url)
		{
			lock (files)
				return files.TryGetValue (url.ToString (), out var f) ? f.type ?? "application/octet-stream" : null;
		}

		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			if (uri.Scheme == SchemeFile)
				return File.OpenRead (uri.Path);
			lock (files)
				if (files.TryGetValue (uri.ToString (), out var f))
					return File.OpenRead (f.path);
			throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
		}

		/// <summary>Writes the file behind a file URI or a shared content URI (a camera app fills the app's placeholder so).</summary>
		public Stream OpenOutputStream (Android.Net.Uri uri)
		{
			if (uri.Scheme == SchemeFile)
				return File.Create (uri.Path);
			lock (files)
				if (files.TryGetValue (uri.ToString (), out var f))
					return File.Create (f.path);
			throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
		}

		sealed class Device : ContentResolver
		{
			public Device ()
				: base ((Context) null)
			{
			}
		}
	}
}
