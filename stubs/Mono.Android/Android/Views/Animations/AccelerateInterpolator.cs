// Stand-in for Xamarin's Android.Views.Animations.AccelerateInterpolator: input raised to twice the factor.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		readonly float factor;

		public AccelerateInterpolator () : this (1f) { }

		public AccelerateInterpolator (float factor) => this.factor = factor;

		public float GetInterpolation (float input) => factor == 1f ? input * input : (float) Math.Pow (input, 2 * factor);
	}
}
