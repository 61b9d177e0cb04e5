// Stand-in for Xamarin's Android.Views.WindowFeatures (Window.FEATURE_*), with Android's values.
namespace Android.Views
{
	public enum WindowFeatures
	{
		OptionsPanel = 0,
		NoTitle = 1,
	}
}
