// Stand-in for Xamarin's Android.Content.Res.AssetManager (android.content.res.AssetManager): the app's assets, read from the folder the host names.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		/// <summary>The folder that holds the app's assets (the APK's assets/); the host sets it.</summary>
		public static string Root { get; set; }

		AssetManager ()
		{
		}

		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static string PathOf (string fileName)
		{
			var path = Root == null ? null : System.IO.Path.Combine (Root, fileName);
			if (path == null || !File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return path;
		}

		public Stream Open (string fileName)
		{
			return File.OpenRead (PathOf (fileName));
		}

		public AssetFileDescriptor OpenFd (string fileName)
		{
			return new AssetFileDescriptor (PathOf (fileName));
		}
	}
}
