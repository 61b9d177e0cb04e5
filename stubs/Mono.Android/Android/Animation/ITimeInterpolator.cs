// Stand-in for Xamarin's Android.Animation.ITimeInterpolator (android.animation.TimeInterpolator).
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/TimeInterpolator", DoNotGenerateAcw = true)]
	public partial interface ITimeInterpolator : IJavaObject
	{
		float GetInterpolation (float input);
	}
}
