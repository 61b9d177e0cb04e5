// Stand-in for Xamarin's Android.Graphics.Camera (android.graphics.Camera): 3-D rotations (about y) of the drawing plane, seen from a camera 8
// inches (576 points) in front of it, given as a perspective Matrix.
using System;
using System.Collections.Generic;
using System.Numerics;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object
	{
		const float Distance = 576;

		Matrix4x4 transform = Matrix4x4.Identity;
		readonly Stack<Matrix4x4> saved = new Stack<Matrix4x4> ();

		public Camera ()
		{
		}

		protected Camera (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void Save () => saved.Push (transform);
		public void Restore () => transform = saved.Pop ();

		static float Rad (float degrees) => degrees * MathF.PI / 180;

		public void RotateY (float deg) => transform = Matrix4x4.CreateRotationY (Rad (deg)) * transform;

		/// <summary>The plane's points (x, y, 0) transformed, then projected onto the plane from the camera at (0, 0, -576).</summary>
		public void GetMatrix (Matrix matrix)
		{
			var m = transform;
			matrix.SK = new SKMatrix (m.M11, m.M21, m.M41, m.M12, m.M22, m.M42, m.M13 / Distance, m.M23 / Distance, 1 + m.M43 / Distance);
		}
	}
}
