// Stand-in for Xamarin's Android.Graphics.Drawables.LayerDrawable (android.graphics.drawable.LayerDrawable): draws its layers in order,
// each in the bounds less its insets; its padding is the sum of the layers' paddings.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public class LayerDrawable : Drawable, Drawable.ICallback
	{
		readonly Drawable[] layers;
		readonly Rect[] insets;

		public LayerDrawable (Drawable[] layers)
		{
			this.layers = (Drawable[]) layers.Clone ();
			insets = new Rect [layers.Length];
			for (int i = 0; i < layers.Length; i++) {
				insets [i] = new Rect ();
				layers [i].Callback = this;
			}
		}

		protected LayerDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int NumberOfLayers => layers.Length;
		public Drawable GetDrawable (int index) => layers [index];

		public void SetLayerInset (int index, int l, int t, int r, int b)
		{
			insets [index].Set (l, t, r, b);
			OnBoundsChange (Bounds);
		}

		protected override void OnBoundsChange (Rect bounds)
		{
			// Layers are inset only by their set insets here, whereas Android by default also
			// insets each layer by the padding of the layers before it.
			for (int i = 0; i < layers.Length; i++)
				layers [i].SetBounds (bounds.Left + insets [i].Left, bounds.Top + insets [i].Top, bounds.Right - insets [i].Right, bounds.Bottom - insets [i].Bottom);
		}

		int Intrinsic (bool width)
		{
			int max = -1;
			for (int i = 0; i < layers.Length; i++) {
				int size = width ? layers [i].IntrinsicWidth : layers [i].IntrinsicHeight;
				if (size >= 0)
					max = System.Math.Max (max, size + (width ? insets [i].Left + insets [i].Right : insets [i].Top + insets [i].Bottom));
			}
			return max;
		}

		public override int IntrinsicWidth => Intrinsic (true);
		public override int IntrinsicHeight => Intrinsic (false);

		public override bool GetPadding (Rect padding)
		{
			padding.Set (0, 0, 0, 0);
			var p = new Rect ();
			foreach (var layer in layers) {
				layer.GetPadding (p);
				padding.Set (padding.Left + p.Left, padding.Top + p.Top, padding.Right + p.Right, padding.Bottom + p.Bottom);
			}
			return padding.Left != 0 || padding.Top != 0 || padding.Right != 0 || padding.Bottom != 0;
		}

		public override bool IsStateful => Array.Exists (layers, l => l.IsStateful);

		protected override bool OnStateChange (int[] state)
		{
			bool changed = false;
			foreach (var layer in layers)
				changed |= layer.SetState (state);
			return changed;
		}

		public override void SetAlpha (int alpha)
		{
			foreach (var layer in layers)
				layer.SetAlpha (alpha);
		}

		public override void SetColorFilter (ColorFilter colorFilter)
		{
			foreach (var layer in layers)
				layer.SetColorFilter (colorFilter);
		}

		/// <summary>
		/// Only the top layer counts here, whereas Android combines the opacities of all layers.
		/// </summary>
		public override int Opacity => layers.Length == 0 ? (int) Format.Transparent : layers [layers.Length - 1].Opacity;

		public override void Draw (Canvas canvas)
		{
			foreach (var layer in layers)
				layer.Draw (canvas);
		}

		public void InvalidateDrawable (Drawable who) => InvalidateSelf ();
		public void ScheduleDrawable (Drawable who, IRunnable what, long when) => ScheduleSelf (what, when);
		public void UnscheduleDrawable (Drawable who, IRunnable what) => UnscheduleSelf (what);
	}
}
