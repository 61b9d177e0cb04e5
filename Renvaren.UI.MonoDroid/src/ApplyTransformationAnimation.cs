using System;
using Android.Views.Animations;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// An animation whose every frame is handed to ApplyTransformationMethod (interpolated time,
	/// transformation); the pull-to-refresh spinner of ScrollView moves, scales and fades with it.
	/// </summary>
	public class ApplyTransformationAnimation : Animation
	{
		public Action<float, Transformation> ApplyTransformationMethod { get; set; }

		protected override void ApplyTransformation(float interpolatedTime, Transformation t)
		{
			if (ApplyTransformationMethod != null)
				ApplyTransformationMethod(interpolatedTime, t);
		}
	}
}
