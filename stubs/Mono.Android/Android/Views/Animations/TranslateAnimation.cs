// Stand-in for Xamarin's Android.Views.Animations.TranslateAnimation (android.view.animation.TranslateAnimation).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public partial class TranslateAnimation : Animation
	{
		readonly Dimension fromXType, toXType, fromYType, toYType;
		readonly float fromXValue, toXValue, fromYValue, toYValue;
		float fromX, toX, fromY, toY;

		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
			: this (Dimension.Absolute, fromXDelta, Dimension.Absolute, toXDelta, Dimension.Absolute, fromYDelta, Dimension.Absolute, toYDelta)
		{
		}

		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
		{
			this.fromXType = fromXType; this.fromXValue = fromXValue;
			this.toXType = toXType; this.toXValue = toXValue;
			this.fromYType = fromYType; this.fromYValue = fromYValue;
			this.toYType = toYType; this.toYValue = toYValue;
			// Unlike Android, where the deltas stay 0 until Initialize resolves them, this stub
			// uses the raw values before then, whatever their type.
			fromX = fromXValue; toX = toXValue; fromY = fromYValue; toY = toYValue;
		}

		public override void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
			base.Initialize (width, height, parentWidth, parentHeight);
			fromX = ResolveSize (fromXType, fromXValue, width, parentWidth);
			toX = ResolveSize (toXType, toXValue, width, parentWidth);
			fromY = ResolveSize (fromYType, fromYValue, height, parentHeight);
			toY = ResolveSize (toYType, toYValue, height, parentHeight);
		}

		protected override void ApplyTransformation (float interpolatedTime, Transformation t)
		{
			t.Matrix.SetTranslate (fromX + (toX - fromX) * interpolatedTime, fromY + (toY - fromY) * interpolatedTime);
		}
	}
}
