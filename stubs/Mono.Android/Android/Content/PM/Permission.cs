// Stand-in for Xamarin's Android.Content.PM.Permission (PackageManager.PERMISSION_* values).
namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
