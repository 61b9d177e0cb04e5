// Stand-in for Xamarin's Android.Views.Animations.AnimationUtils: the animation clock (the main looper's).
namespace Android.Views.Animations
{
	public partial class AnimationUtils : Java.Lang.Object
	{
		public static long CurrentAnimationTimeMillis () => Android.OS.SystemClock.UptimeMillis ();
	}
}
