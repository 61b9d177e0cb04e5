// Stand-in for Xamarin's Android.Views.Animations.AccelerateDecelerateInterpolator: Android's default easing, cos-shaped.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/AccelerateDecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		internal static readonly AccelerateDecelerateInterpolator Default = new AccelerateDecelerateInterpolator ();

		public float GetInterpolation (float input) => (float) (Math.Cos ((input + 1) * Math.PI) / 2.0 + 0.5);
	}
}
