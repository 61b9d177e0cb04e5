// Stand-in for Xamarin's Android.Media.ExifInterface (android.media.ExifInterface): reads an image file's EXIF orientation, through SkiaSharp's codec.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Media
{
	[Register ("android/media/ExifInterface", DoNotGenerateAcw = true)]
	public partial class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";
		public const int OrientationUndefined = 0;
		public const int OrientationNormal = 1;
		public const int OrientationRotate180 = 3;
		public const int OrientationRotate90 = 6;
		public const int OrientationRotate270 = 8;
		public const int Orientation90 = OrientationRotate90;
		public const int Orientation180 = OrientationRotate180;
		public const int Orientation270 = OrientationRotate270;

		readonly int orientation;

		public ExifInterface (string filename)
		{
			if (!System.IO.File.Exists (filename))
				throw new Java.IO.FileNotFoundException (filename);
			using (var codec = SKCodec.Create (filename))
				orientation = codec == null ? OrientationUndefined : (int) codec.EncodedOrigin;
		}

		protected ExifInterface (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The tag's value (here the orientation tag is read), or the default when the file has none.</summary>
		public int GetAttributeInt (string tag, int defaultValue)
		{
			return tag == TagOrientation && orientation != OrientationUndefined ? orientation : defaultValue;
		}
	}
}
