// Stand-in for Xamarin's Android.Views.Animations.RotateAnimation (android.view.animation.RotateAnimation).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
	public partial class RotateAnimation : Animation
	{
		readonly float from, to, pivotXValue, pivotYValue;
		readonly Dimension pivotXType, pivotYType;
		float pivotX, pivotY;

		public RotateAnimation (float fromDegrees, float toDegrees)
			: this (fromDegrees, toDegrees, Dimension.Absolute, 0, Dimension.Absolute, 0)
		{
		}

		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
		{
			from = fromDegrees;
			to = toDegrees;
			this.pivotXType = pivotXType; this.pivotXValue = pivotXValue;
			// Pivots stay 0 until Initialize; Android already sets absolute ones here.
			this.pivotYType = pivotYType; this.pivotYValue = pivotYValue;
		}

		public override void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
			base.Initialize (width, height, parentWidth, parentHeight);
			pivotX = ResolveSize (pivotXType, pivotXValue, width, parentWidth);
			pivotY = ResolveSize (pivotYType, pivotYValue, height, parentHeight);
		}

		protected override void ApplyTransformation (float interpolatedTime, Transformation t)
		{
			t.Matrix.SetRotate (from + (to - from) * interpolatedTime, pivotX, pivotY);
		}
	}
}
