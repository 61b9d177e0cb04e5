// Stand-in for Xamarin's Android.Widget.ToastLength (Toast.LENGTH_SHORT / LENGTH_LONG).
namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
