// Stand-in for Xamarin's Android.Views.Animations.IInterpolator (android.view.animation.Interpolator).
using Android.Animation;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", DoNotGenerateAcw = true)]
	public partial interface IInterpolator : ITimeInterpolator
	{
	}
}
