// Stand-in for Xamarin's Android.Graphics.NinePatch (android.graphics.NinePatch): a bitmap whose marked columns and rows stretch. The
// chunk is the "npTc" chunk of a compiled nine-patch PNG, kept as the file has it (big-endian): 4 bytes (deserialized flag, number of
// x divs, y divs, colours), x/y divs offsets, padding left, right, top, bottom, colours offset, then the x divs and the y divs.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/NinePatch", DoNotGenerateAcw = true)]
	public class NinePatch : Java.Lang.Object
	{
		const int HeaderSize = 32;

		readonly Bitmap bitmap;
		readonly int[] xDivs, yDivs;

		public NinePatch (Bitmap bitmap, byte[] chunk, string srcName)
		{
			this.bitmap = bitmap;
			xDivs = Divs (chunk, HeaderSize, chunk [1]);
			yDivs = Divs (chunk, HeaderSize + 4 * chunk [1], chunk [2]);
		}

		protected NinePatch (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Bitmap Bitmap => bitmap;

		public static bool IsNinePatchChunk (byte[] chunk)
		{
			return chunk != null && chunk.Length >= HeaderSize && chunk.Length >= HeaderSize + 4 * (chunk [1] + chunk [2] + chunk [3]);
		}

		static int Int (byte[] b, int at) => (b [at] << 24) | (b [at + 1] << 16) | (b [at + 2] << 8) | b [at + 3];

		static int[] Divs (byte[] chunk, int at, int count)
		{
			var divs = new int [count];
			for (int i = 0; i < count; i++)
				divs [i] = Int (chunk, at + 4 * i);
			return divs;
		}

		internal static void ReadPadding (byte[] chunk, Rect padding)
		{
			padding.Set (Int (chunk, 12), Int (chunk, 20), Int (chunk, 16), Int (chunk, 24));
		}

		/// <summary>The data of the PNG's "npTc" chunk, or null.</summary>
		internal static byte[] ReadChunk (byte[] png, int offset, int length)
		{
			int end = offset + length;
			for (int at = offset + 8; at + 8 <= end;) {
				int size = Int (png, at);
				if (size < 0 || at + 12 + size > end)
					break;
				if (png [at + 4] == 'n' && png [at + 5] == 'p' && png [at + 6] == 'T' && png [at + 7] == 'c') {
					var chunk = new byte [size];
					Array.Copy (png, at + 8, chunk, 0, size);
					return IsNinePatchChunk (chunk) ? chunk : null;
				}
				at += 12 + size;
			}
			return null;
		}

		/// <summary>Draws the bitmap into location, its fixed parts at their size and the marked parts stretched.</summary>
		public void Draw (Canvas canvas, Rect location, Paint paint = null)
		{
			var dst = location.ToSK ();
			if (xDivs.Length == 0 && yDivs.Length == 0)
				canvas.SK.DrawBitmap (bitmap.SK, dst, paint?.SK);
			else
				canvas.SK.DrawBitmapLattice (bitmap.SK, xDivs, yDivs, dst, paint?.SK);
		}
	}
}
