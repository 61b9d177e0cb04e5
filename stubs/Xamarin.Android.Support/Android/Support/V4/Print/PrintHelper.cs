// Stand-in for Xamarin's Android.Support.V4.Print.PrintHelper (android.support.v4.print.PrintHelper): prints a bitmap through the print system,
// as a one-page PDF (A4, 72 dpi) that SkiaSharp writes, the image fitted or filling the page in the orientation asked.
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Android.Runtime;
using SkiaSharp;

namespace Android.Support.V4.Print
{
	[Register ("android/support/v4/print/PrintHelper", DoNotGenerateAcw = true)]
	public sealed partial class PrintHelper : Java.Lang.Object
	{
		public const int ScaleModeFit = 1;
		public const int ScaleModeFill = 2;
		public const int OrientationLandscape = 1;
		public const int OrientationPortrait = 2;

		readonly Context context;

		public PrintHelper (Context context)
		{
			this.context = context;
		}

		internal PrintHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int ScaleMode { get; set; } = ScaleModeFill;
		public int Orientation { get; set; } = OrientationLandscape;

		public void PrintBitmap (string jobName, Bitmap bitmap)
		{
			if (bitmap == null)
				return;
			var png = new MemoryStream ();
			bitmap.Compress (Bitmap.CompressFormat.Png, 100, png);
			var manager = (PrintManager) context.GetSystemService (Context.PrintService);
			manager.Print (jobName, new BitmapAdapter (jobName, png.ToArray (), ScaleMode, Orientation), null);
		}

		sealed class BitmapAdapter : PrintDocumentAdapter
		{
			readonly string name;
			readonly byte[] png;
			readonly int scaleMode, orientation;

			public BitmapAdapter (string name, byte[] png, int scaleMode, int orientation)
			{
				this.name = name;
				this.png = png;
				this.scaleMode = scaleMode;
				this.orientation = orientation;
			}

			public override void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
			{
				// Always reports one changed page, ignoring cancellation and the attributes,
				// unlike the real helper, which checks both.
				callback.OnLayoutFinished (new PrintDocumentInfo.Builder (name).SetContentType (PrintContentType.Photo).SetPageCount (1).Build (), true);
			}

			public override void OnWrite (PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
			{
				// The page is always A4 (595 × 842 points), swapped for landscape, whatever media
				// size the print attributes ask for.
				float w = 595, h = 842;
				if (orientation == OrientationLandscape)
					(w, h) = (h, w);
				var pdf = new MemoryStream ();
				using (var image = SKBitmap.Decode (png))
				using (var doc = SKDocument.CreatePdf (pdf)) {
					var canvas = doc.BeginPage (w, h);
					float sx = w / image.Width, sy = h / image.Height;
					float scale = scaleMode == ScaleModeFit ? Math.Min (sx, sy) : Math.Max (sx, sy);
					float dw = image.Width * scale, dh = image.Height * scale;
					canvas.DrawBitmap (image, SKRect.Create ((w - dw) / 2, (h - dh) / 2, dw, dh));
					doc.EndPage ();
					doc.Close ();
				}
				var output = new Java.IO.FileOutputStream (destination.FileDescriptor);
				output.Write (pdf.ToArray (), 0, (int) pdf.Length);
				output.Close ();
				callback.OnWriteFinished (new [] { PageRange.AllPages });
			}
		}
	}
}
