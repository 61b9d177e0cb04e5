// Stand-in for Xamarin's Android.Print.PrintContentType (PrintDocumentInfo.CONTENT_TYPE_* values).
namespace Android.Print
{
	public enum PrintContentType
	{
		Unknown = -1,
		Document = 0,
		Photo = 1,
	}
}
