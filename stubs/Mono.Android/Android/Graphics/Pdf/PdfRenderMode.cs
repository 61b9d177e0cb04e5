// Stand-in for Xamarin's Android.Graphics.Pdf.PdfRenderMode (PdfRenderer.Page.RENDER_MODE_*).
namespace Android.Graphics.Pdf
{
	public enum PdfRenderMode
	{
		ForDisplay = 1,
		ForPrint = 2,
	}
}
