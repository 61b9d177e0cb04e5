// Stand-in for Xamarin's Android.Graphics.BitmapFactory (android.graphics.BitmapFactory): decodes PNG, JPEG, GIF, WebP and BMP through
// SkiaSharp's codecs, with Options' bounds-only decode, subsampling and density scaling; a nine-patch PNG's "npTc" chunk is kept.
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds;
			public int InSampleSize;
			public bool InScaled = true;
			public int InDensity;
			public int InTargetDensity;
			public bool InMutable;
			public bool InPurgeable;
			public bool InInputShareable;
			public Bitmap.Config InPreferredConfig = Bitmap.Config.Argb8888;
			public int OutWidth;
			public int OutHeight;
			public string OutMimeType;
		}

		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Bitmap DecodeStream (Stream stream) => DecodeStream (stream, null, null);

		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			if (stream == null)
				return null;
			var ms = new MemoryStream ();
			stream.CopyTo (ms);
			return DecodeByteArray (ms.ToArray (), 0, (int) ms.Length, opts, outPadding);
		}

		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			try {
				return DecodeByteArray (File.ReadAllBytes (pathName), 0, (int) new FileInfo (pathName).Length, opts);
			} catch (IOException) {
				return null;
			} catch (UnauthorizedAccessException) {
				return null;
			}
		}

		/// <summary>The bitmap of a resource id the host registered in Resources.Values (a Bitmap, or the bytes of an image); null if none.</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			object value;
			lock (Android.Content.Res.Resources.Values)
				Android.Content.Res.Resources.Values.TryGetValue (id, out value);
			// No density scaling is done here, and a registered Bitmap comes back as the same
			// object; Android decodes a new bitmap scaled from the resource's density to the
			// screen's.
			if (value is byte[] bytes)
				return DecodeByteArray (bytes, 0, bytes.Length);
			return value as Bitmap;
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length) => DecodeByteArray (data, offset, length, null);

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts) => DecodeByteArray (data, offset, length, opts, null);

		static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts, Rect outPadding)
		{
			using (var skData = SKData.CreateCopy (new ReadOnlySpan<byte> (data, offset, length)))
			using (var codec = SKCodec.Create (skData)) {
				if (opts != null) {
					opts.OutWidth = opts.OutHeight = -1;
					opts.OutMimeType = null;
				}
				if (codec == null)
					return null;
				int sample = Math.Max (1, opts?.InSampleSize ?? 1);
				// Any sample size divides directly here; Android rounds it down to a power of two
				// first, so 3 gives a third here and a half there.
				int width = Math.Max (1, codec.Info.Width / sample), height = Math.Max (1, codec.Info.Height / sample);
				if (opts != null && opts.InScaled && opts.InDensity != 0 && opts.InTargetDensity != 0 && opts.InDensity != opts.InTargetDensity) {
					width = Math.Max (1, (int) (width * opts.InTargetDensity / (float) opts.InDensity + 0.5f));
					height = Math.Max (1, (int) (height * opts.InTargetDensity / (float) opts.InDensity + 0.5f));
				}
				if (opts != null) {
					opts.OutWidth = width;
					opts.OutHeight = height;
					opts.OutMimeType = "image/" + codec.EncodedFormat.ToString ().ToLowerInvariant ();
					if (opts.InJustDecodeBounds)
						return null;
				}
				var config = opts?.InPreferredConfig ?? Bitmap.Config.Argb8888;
				var full = SKBitmap.Decode (codec, Bitmap.Info (codec.Info.Width, codec.Info.Height, config));
				if (full == null)
					return null;
				var bmp = full;
				if (width != full.Width || height != full.Height) {
					bmp = new SKBitmap (Bitmap.Info (width, height, config));
					full.ScalePixels (bmp, new SKSamplingOptions (SKFilterMode.Linear));
					full.Dispose ();
				}
				var result = new Bitmap (bmp, config);
				if (opts != null && opts.InTargetDensity != 0)
					result.Density = opts.InTargetDensity;
				result.NinePatchChunk = NinePatch.ReadChunk (data, offset, length);
				if (result.NinePatchChunk != null && outPadding != null)
					NinePatch.ReadPadding (result.NinePatchChunk, outPadding);
				return result;
			}
		}
	}
}
