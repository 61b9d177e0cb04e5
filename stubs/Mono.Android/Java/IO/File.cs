// Stand-in for Xamarin's Java.IO.File (java.io.File): a path on this machine's file system.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			// The path is kept as given; java.io.File normalizes it, dropping repeated and
			// trailing separators, so Path and ToString can differ from Java's.
			Path = pathname;
		}

		/// <summary>
		/// A null parent throws here, where Java uses the child alone; a rooted child replaces the
		/// parent under Path.Combine, where Java appends it to the parent.
		/// </summary>
		public File (File parent, string child)
			: this (System.IO.Path.Combine (parent.Path, child))
		{
		}

		public File (string parent, string child)
			: this (System.IO.Path.Combine (parent, child))
		{
		}

		protected File (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public virtual string Name => System.IO.Path.GetFileName (Path.TrimEnd ('/'));
		public string Parent => System.IO.Path.GetDirectoryName (Path.TrimEnd ('/'));
		public File ParentFile => Parent == null ? null : new File (Parent);
		public bool IsDirectory => Directory.Exists (Path);
		public bool IsFile => System.IO.File.Exists (Path);

		public bool Exists () => IsFile || IsDirectory;
		public long Length () => IsFile ? new FileInfo (Path).Length : 0;
		public long LastModified () => Exists () ? new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (Path)).ToUnixTimeMilliseconds () : 0;

		/// <summary>Creates the file when it does not exist yet; false when it does.</summary>
		public bool CreateNewFile ()
		{
			try {
				using (new FileStream (Path, FileMode.CreateNew))
					return true;
			} catch (System.IO.IOException) when (Exists ()) {
				return false;
			}
		}

		/// <summary>A new empty file named prefix + random + suffix (".tmp" when null) in the app's cache folder (Java's temporary folder on Android).</summary>
		public static File CreateTempFile (string prefix, string suffix)
		{
			if (prefix == null || prefix.Length < 3)
				throw new Java.Lang.IllegalArgumentException ("Prefix string too short");
			var dir = System.IO.Path.Combine (Android.App.HostState.DataDir, "cache");
			Directory.CreateDirectory (dir);
			while (true) {
				var f = new File (System.IO.Path.Combine (dir, prefix + Random.Shared.NextInt64 (long.MaxValue) + (suffix ?? ".tmp")));
				if (f.CreateNewFile ())
					return f;
			}
		}

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			Directory.CreateDirectory (Path);
			return true;
		}

		public bool Delete ()
		{
			try {
				if (IsFile)
					System.IO.File.Delete (Path);
				else if (IsDirectory)
					Directory.Delete (Path);
				else
					return false;
				return true;
			} catch (System.IO.IOException) {
				return false;
			}
		}

		/// <summary>Sets the read (write) permission for the owner, or for everybody when ownerOnly is false.</summary>
		public bool SetReadable (bool readable) => SetReadable (readable, true);
		public bool SetReadable (bool readable, bool ownerOnly) => SetMode (readable, ownerOnly, UnixFileMode.UserRead, UnixFileMode.GroupRead | UnixFileMode.OtherRead);
		public bool SetWritable (bool writable, bool ownerOnly) => SetMode (writable, ownerOnly, UnixFileMode.UserWrite, UnixFileMode.GroupWrite | UnixFileMode.OtherWrite);

		bool SetMode (bool on, bool ownerOnly, UnixFileMode owner, UnixFileMode others)
		{
			if (!Exists () || OperatingSystem.IsWindows ())
				return false;
			var bits = ownerOnly ? owner : owner | others;
			var mode = System.IO.File.GetUnixFileMode (Path);
			System.IO.File.SetUnixFileMode (Path, on ? mode | bits : mode & ~bits);
			return true;
		}

		public string[] List (IFilenameFilter filter)
		{
			if (!IsDirectory)
				return null;
			return Directory.EnumerateFileSystemEntries (Path).Select (System.IO.Path.GetFileName).Where (n => filter == null || filter.Accept (this, n)).ToArray ();
		}

		public File[] ListFiles () => ListFiles (null);

		public File[] ListFiles (IFilenameFilter filter)
		{
			return List (filter)?.Select (n => new File (this, n)).ToArray ();
		}

		public override string ToString () => Path;
	}
}
