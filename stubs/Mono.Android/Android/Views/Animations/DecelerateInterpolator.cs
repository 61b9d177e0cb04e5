// Stand-in for Xamarin's Android.Views.Animations.DecelerateInterpolator: the reverse of accelerating by the factor.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		readonly float factor;

		public DecelerateInterpolator () : this (1f) { }

		public DecelerateInterpolator (float factor) => this.factor = factor;

		public float GetInterpolation (float input) => factor == 1f ? 1 - (1 - input) * (1 - input) : (float) (1 - Math.Pow (1 - input, 2 * factor));
	}
}
