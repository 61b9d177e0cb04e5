// Stand-in for Xamarin's Android.Graphics.Bitmap (android.graphics.Bitmap): pixels in memory, over SkiaSharp's SKBitmap, so what is
// drawn on it can be saved as PNG or JPEG.
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		public enum Config { Alpha8, Rgb565, Argb4444, Argb8888 }
		public enum CompressFormat { Jpeg, Png, Webp }

		internal SKBitmap SK;
		readonly Config config;
		internal byte[] NinePatchChunk;

		internal Bitmap (SKBitmap bitmap, Config config = Config.Argb8888)
		{
			SK = bitmap;
			this.config = config;
		}

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// After Recycle the size reads 0 here; Android keeps returning the old width and height,
		/// logging a warning.
		/// </summary>
		public int Width => SK?.Width ?? 0;
		public int Height => SK?.Height ?? 0;
		public int Density { get; set; } = Android.Util.DisplayMetrics.DensityDefault;
		public bool IsRecycled => SK == null;
		public bool HasAlpha => config != Config.Rgb565;
		/// <summary>
		/// Always true here; Android gives false for immutable bitmaps, such as ones decoded
		/// without InMutable or returned by Copy with isMutable false.
		/// </summary>
		public bool IsMutable => true;
		public int RowBytes => SK?.RowBytes ?? 0;
		public int ByteCount => SK?.ByteCount ?? 0;

		public Config GetConfig () => config;

		public byte[] GetNinePatchChunk () => NinePatchChunk;

		public void Recycle ()
		{
			SK?.Dispose ();
			SK = null;
		}

		internal static SKImageInfo Info (int width, int height, Config config)
		{
			switch (config) {
			case Config.Alpha8: return new SKImageInfo (width, height, SKColorType.Alpha8, SKAlphaType.Premul);
			case Config.Rgb565: return new SKImageInfo (width, height, SKColorType.Rgb565, SKAlphaType.Opaque);
			default: return new SKImageInfo (width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
			}
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			// Android throws IllegalArgumentException here; this System.ArgumentException is not
			// caught by a catch of the Java type.
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("width and height must be > 0");
			var bmp = new SKBitmap (Info (width, height, config));
			bmp.Erase (SKColors.Transparent);
			return new Bitmap (bmp, config);
		}

		public static Bitmap CreateBitmap (int[] colors, int width, int height, Config config)
		{
			var result = CreateBitmap (width, height, config);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					result.SK.SetPixel (x, y, new SKColor ((uint) colors [y * width + x]));
			return result;
		}

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height)
		{
			return CreateBitmap (source, x, y, width, height, null, false);
		}

		/// <summary>The part x, y, width, height of source, transformed by m; the result is as big as the transformed part.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var matrix = m?.SK ?? SKMatrix.Identity;
			var dst = matrix.MapRect (new SKRect (0, 0, width, height));
			var result = CreateBitmap (Math.Max (1, (int) Math.Round (dst.Width)), Math.Max (1, (int) Math.Round (dst.Height)), source.config);
			using (var canvas = new SKCanvas (result.SK))
			using (var image = SKImage.FromBitmap (source.SK)) {
				canvas.Translate (-dst.Left, -dst.Top);
				canvas.Concat (matrix);
				canvas.DrawImage (image, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height), Sampling (filter), null);
			}
			result.Density = source.Density;
			return result;
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var bmp = new SKBitmap (Info (dstWidth, dstHeight, src.config));
			src.SK.ScalePixels (bmp, Sampling (filter));
			return new Bitmap (bmp, src.config) { Density = src.Density };
		}

		internal static SKSamplingOptions Sampling (bool filter) => filter ? new SKSamplingOptions (SKFilterMode.Linear) : new SKSamplingOptions (SKFilterMode.Nearest);

		public Bitmap Copy (Config config, bool isMutable)
		{
			var bmp = new SKBitmap (Info (Width, Height, config));
			using (var canvas = new SKCanvas (bmp))
				canvas.DrawBitmap (SK, 0, 0);
			return new Bitmap (bmp, config) { Density = Density };
		}

		public int GetPixel (int x, int y) => (int) (uint) SK.GetPixel (x, y);
		public void SetPixel (int x, int y, Color color) => SK.SetPixel (x, y, color.ToSK ());
		public void EraseColor (Color color) => SK.Erase (color.ToSK ());

		public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					pixels [offset + row * stride + col] = GetPixel (x + col, y + row);
		}

		/// <summary>Writes the bitmap to stream in the format (PNG, JPEG or WebP) at the quality (0-100, ignored by PNG).</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			var f = format == CompressFormat.Png ? SKEncodedImageFormat.Png : format == CompressFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Webp;
			using (var data = SK.Encode (f, quality)) {
				if (data == null)
					return false;
				data.SaveTo (stream);
				return true;
			}
		}
	}
}
