// Stand-in for Xamarin's Android.OS.IBinder (android.os.IBinder).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public partial interface IBinder : IJavaObject
	{
	}
}
