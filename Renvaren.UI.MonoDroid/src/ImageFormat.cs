namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Color arguments of IImageProvider.GetImage: NoChange (0) loads the image as it is, with no tint.
	/// </summary>
	public static class ImageFormat
	{
		public const int NoChange = 0;
	}
}
