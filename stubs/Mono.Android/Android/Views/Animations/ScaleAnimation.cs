// Stand-in for Xamarin's Android.Views.Animations.ScaleAnimation (android.view.animation.ScaleAnimation).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
	public partial class ScaleAnimation : Animation
	{
		readonly float fromX, toX, fromY, toY, pivotXValue, pivotYValue;
		readonly Dimension pivotXType, pivotYType;
		float pivotX, pivotY;

		public ScaleAnimation (float fromX, float toX, float fromY, float toY)
			: this (fromX, toX, fromY, toY, 0, 0)
		{
		}

		public ScaleAnimation (float fromX, float toX, float fromY, float toY, float pivotX, float pivotY)
			: this (fromX, toX, fromY, toY, Dimension.Absolute, pivotX, Dimension.Absolute, pivotY)
		{
		}

		public ScaleAnimation (float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
		{
			this.fromX = fromX; this.toX = toX; this.fromY = fromY; this.toY = toY;
			this.pivotXType = pivotXType; this.pivotXValue = pivotXValue;
			this.pivotYType = pivotYType; this.pivotYValue = pivotYValue;
			// Unlike Android, which presets the pivot only for an absolute type, this stub takes
			// the raw value as the pivot for every type until Initialize resolves it.
			pivotX = pivotXValue;
			pivotY = pivotYValue;
		}

		public override void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
			base.Initialize (width, height, parentWidth, parentHeight);
			pivotX = ResolveSize (pivotXType, pivotXValue, width, parentWidth);
			pivotY = ResolveSize (pivotYType, pivotYValue, height, parentHeight);
		}

		protected override void ApplyTransformation (float interpolatedTime, Transformation t)
		{
			float sx = fromX + (toX - fromX) * interpolatedTime, sy = fromY + (toY - fromY) * interpolatedTime;
			if (pivotX == 0 && pivotY == 0)
				t.Matrix.SetScale (sx, sy);
			else
				t.Matrix.SetScale (sx, sy, pivotX, pivotY);
		}
	}
}
