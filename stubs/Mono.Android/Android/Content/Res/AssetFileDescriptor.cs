// Stand-in for Xamarin's Android.Content.Res.AssetFileDescriptor (android.content.res.AssetFileDescriptor): an open asset's file and length.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetFileDescriptor", DoNotGenerateAcw = true)]
	public partial class AssetFileDescriptor : Java.Lang.Object
	{
		/// <summary>
		/// Lacks Android's FileDescriptor and StartOffset, and only a path is kept.
		/// </summary>
		internal AssetFileDescriptor (string path)
		{
			Path = path;
			Length = new System.IO.FileInfo (path).Length;
		}

		protected AssetFileDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal string Path { get; }
		public long Length { get; }
	}
}
