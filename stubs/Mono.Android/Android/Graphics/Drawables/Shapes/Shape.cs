// Stand-in for Xamarin's Android.Graphics.Drawables.Shapes.Shape (android.graphics.drawable.shapes.Shape): a shape of a size, drawn at 0, 0.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract class Shape : Java.Lang.Object
	{
		float width, height;

		protected Shape ()
		{
		}

		protected Shape (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public float Width => width;
		public float Height => height;
		public virtual bool HasAlpha => true;

		public abstract void Draw (Canvas canvas, Paint paint);

		public void Resize (float width, float height)
		{
			width = Math.Max (0, width);
			height = Math.Max (0, height);
			if (this.width != width || this.height != height) {
				this.width = width;
				this.height = height;
				OnResize (width, height);
			}
		}

		protected virtual void OnResize (float width, float height)
		{
		}
	}
}
