// Stand-in for Xamarin's Android.Widget.Orientation (LinearLayout.HORIZONTAL / VERTICAL).
namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}
}
