// Stand-in for Xamarin's Android.Views.Animations.AlphaAnimation (android.view.animation.AlphaAnimation).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation
	{
		readonly float from, to;

		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
			from = fromAlpha;
			to = toAlpha;
		}

		protected override void ApplyTransformation (float interpolatedTime, Transformation t)
		{
			t.Alpha = from + (to - from) * interpolatedTime;
		}
	}
}
