// Stand-in for Android.Graphics.PaintStyle, the name under which 007 also takes Paint.Style (fill, stroke or both).
namespace Android.Graphics
{
	public enum PaintStyle
	{
		Fill,
		Stroke,
		FillAndStroke,
	}
}
