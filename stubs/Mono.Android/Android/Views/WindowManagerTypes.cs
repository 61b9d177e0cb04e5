// Stand-in for Xamarin's Android.Views.WindowManagerTypes (WindowManager.LayoutParams.TYPE_*).
namespace Android.Views
{
	public enum WindowManagerTypes
	{
		Application = 2,
		SystemAlert = 2003,
		SystemError = 2010,
	}
}
