// Stand-in for Xamarin's Android.Views.Animations.Transformation (android.view.animation.Transformation): the matrix and alpha an animation applies.
using Android.Graphics;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Transformation", DoNotGenerateAcw = true)]
	public partial class Transformation : Java.Lang.Object
	{
		public Matrix Matrix { get; } = new Matrix ();

		public float Alpha { get; set; } = 1;

		public void Clear ()
		{
			Matrix.Reset ();
			Alpha = 1;
		}

		public void Compose (Transformation t)
		{
			Alpha *= t.Alpha;
			Matrix.PreConcat (t.Matrix);
		}
	}
}
