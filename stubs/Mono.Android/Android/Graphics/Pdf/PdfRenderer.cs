// Stand-in for Xamarin's Android.Graphics.Pdf.PdfRenderer (android.graphics.pdf.PdfRenderer): a PDF's pages, their sizes in points and
// their rendering into a Bitmap, through PDFium (the PDFtoImage package), as on Android.
using System;
using System.IO;
using Android.OS;
using Android.Runtime;
using PDFtoImage;
using SkiaSharp;

namespace Android.Graphics.Pdf
{
	[Register ("android/graphics/pdf/PdfRenderer", DoNotGenerateAcw = true)]
	public sealed class PdfRenderer : Java.Lang.Object
	{
		[Register ("android/graphics/pdf/PdfRenderer$Page", DoNotGenerateAcw = true)]
		public sealed class Page : Java.Lang.Object
		{
			readonly PdfRenderer renderer;

			internal Page (PdfRenderer renderer, int index)
			{
				this.renderer = renderer;
				Index = index;
				var size = renderer.sizes [index];
				Width = (int) Math.Round (size.Width);
				Height = (int) Math.Round (size.Height);
			}

			public int Index { get; }
			public int Width { get; }
			public int Height { get; }

			/// <summary>Draws the page into destination: the whole page fills the bitmap (or destClip), transformed by the matrix if any.</summary>
			public void Render (Bitmap destination, Rect destClip, Matrix transform, PdfRenderMode renderMode)
			{
				// The bitmap's config is not checked here; Android throws IllegalArgumentException
				// unless it is ARGB_8888.
				var dst = destClip ?? new Rect (0, 0, destination.Width, destination.Height);
				var matrix = transform?.SK ?? SKMatrix.CreateScale (destination.Width / (float) Width, destination.Height / (float) Height);
				var area = matrix.MapRect (new SKRect (0, 0, Width, Height));
				int w = Math.Max (1, (int) Math.Round (area.Width)), h = Math.Max (1, (int) Math.Round (area.Height));
				var options = new RenderOptions (Width: w, Height: h, WithAnnotations: renderMode == PdfRenderMode.ForDisplay);
				using (var stream = new MemoryStream (renderer.data, false))
				using (var image = Conversion.ToImage (stream, Index, false, null, options))
				using (var canvas = new SKCanvas (destination.SK)) {
					canvas.ClipRect (dst.ToSK ());
					canvas.DrawBitmap (image, area.Left, area.Top);
				}
			}

			public void Close ()
			{
				renderer.openPage = null;
			}
		}

		readonly byte[] data;
		readonly System.Collections.Generic.IList<System.Drawing.SizeF> sizes;
		Page openPage;

		public PdfRenderer (ParcelFileDescriptor input)
		{
			data = System.IO.File.ReadAllBytes (input.FilePath);
			using (var stream = new MemoryStream (data, false))
				sizes = Conversion.GetPageSizes (stream, false);
		}

		public int PageCount => sizes.Count;

		public Page OpenPage (int index)
		{
			if (openPage != null)
				throw new Java.Lang.IllegalStateException ("Current page not closed");
			if (index < 0 || index >= sizes.Count)
				throw new Java.Lang.IllegalArgumentException ("Invalid page index");
			return openPage = new Page (this, index);
		}

		/// <summary>
		/// Does nothing in this stub; on Android close ends the renderer and later use of it throws
		/// IllegalStateException.
		/// </summary>
		public void Close ()
		{
		}
	}
}
