// Stand-in for Xamarin's Android.Content.PM.ScreenOrientation (ActivityInfo.SCREEN_ORIENTATION_* values).
namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
	}
}
