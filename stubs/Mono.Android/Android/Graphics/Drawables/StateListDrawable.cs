// Stand-in for Xamarin's Android.Graphics.Drawables.StateListDrawable (android.graphics.drawable.StateListDrawable): shows the first
// drawable whose state set matches the current state (an empty set matches any state).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public class StateListDrawable : Drawable, Drawable.ICallback
	{
		readonly List<(int[] States, Drawable Drawable)> items = new List<(int[], Drawable)> ();
		Drawable current;
		int alpha = 0xFF;
		ColorFilter colorFilter;

		public StateListDrawable ()
		{
		}

		protected StateListDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void AddState (int[] stateSet, Drawable drawable)
		{
			if (drawable == null)
				return;
			items.Add ((stateSet ?? new int [0], drawable));
			drawable.Callback = this;
			Select ();
		}

		bool Select ()
		{
			Drawable next = null;
			foreach (var item in items)
				if (StateSetMatches (item.States, GetState ())) {
					next = item.Drawable;
					break;
				}
			if (next == current)
				return false;
			current = next;
			if (current != null) {
				current.SetAlpha (alpha);
				current.SetColorFilter (colorFilter);
				current.SetState (GetState ());
				current.Bounds = Bounds;
			}
			InvalidateSelf ();
			return true;
		}

		public override Drawable Current => current;
		public override bool IsStateful => true;

		protected override bool OnStateChange (int[] state)
		{
			bool changed = Select ();
			return (current != null && current.SetState (state)) || changed;
		}

		protected override void OnBoundsChange (Rect bounds)
		{
			if (current != null)
				current.Bounds = bounds;
		}

		public override int IntrinsicWidth => current?.IntrinsicWidth ?? -1;
		public override int IntrinsicHeight => current?.IntrinsicHeight ?? -1;

		public override bool GetPadding (Rect padding) => current != null ? current.GetPadding (padding) : base.GetPadding (padding);

		public override int Alpha {
			get => alpha;
			set => SetAlpha (value);
		}

		public override void SetAlpha (int alpha)
		{
			this.alpha = alpha;
			current?.SetAlpha (alpha);
		}

		public override void SetColorFilter (ColorFilter colorFilter)
		{
			this.colorFilter = colorFilter;
			current?.SetColorFilter (colorFilter);
		}

		/// <summary>
		/// Only the current drawable counts here, whereas Android combines the opacities of all its
		/// drawables.
		/// </summary>
		public override int Opacity => current?.Opacity ?? (int) Format.Transparent;

		public override void Draw (Canvas canvas) => current?.Draw (canvas);

		public void InvalidateDrawable (Drawable who)
		{
			if (who == current)
				InvalidateSelf ();
		}

		/// <summary>
		/// Forwarded for any child here, whereas Android forwards scheduling only for the current
		/// drawable.
		/// </summary>
		public void ScheduleDrawable (Drawable who, IRunnable what, long when) => ScheduleSelf (what, when);
		public void UnscheduleDrawable (Drawable who, IRunnable what) => UnscheduleSelf (what);
	}
}
