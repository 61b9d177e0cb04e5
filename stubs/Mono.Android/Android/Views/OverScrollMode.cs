// Stand-in for Xamarin's Android.Views.OverScrollMode (View.OVER_SCROLL_*).
namespace Android.Views
{
	public enum OverScrollMode
	{
		Always = 0,
		IfContentScrolls = 1,
		Never = 2,
	}
}
