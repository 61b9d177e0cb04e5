// Stand-in for Xamarin's Android.Widget.CompoundButton (android.widget.CompoundButton): a button with a checked state that a click
// toggles, raising CheckedChange; its button drawable (state checked) is drawn left of the text.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}

		bool isChecked, broadcasting;
		Drawable buttonDrawable;

		protected CompoundButton (Context context)
			: base (context)
		{
			SetAllCaps (false);
			Gravity = GravityFlags.CenterVertical | GravityFlags.Start;
		}

		protected CompoundButton (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				RefreshDrawableState ();
				if (broadcasting)
					return;
				broadcasting = true;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
				broadcasting = false;
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public Drawable ButtonDrawable => buttonDrawable;

		public virtual void SetButtonDrawable (Drawable d)
		{
			buttonDrawable = d;
			if (d != null) {
				d.SetState (GetDrawableState ());
				// Android also makes this view the drawable's callback and sets its visibility, so
				// the drawable's animations redraw the view; this stub does neither.
				d.SetBounds (0, 0, Math.Max (0, d.IntrinsicWidth), Math.Max (0, d.IntrinsicHeight));
			}
			RequestLayout ();
			Invalidate ();
		}

		protected override int[] OnCreateDrawableState (int extraSpace)
		{
			var state = base.OnCreateDrawableState (extraSpace + 1);
			return isChecked ? MergeDrawableStates (state, new [] { Android.Resource.Attribute.StateChecked }) : state;
		}

		protected override void DrawableStateChanged ()
		{
			base.DrawableStateChanged ();
			buttonDrawable?.SetState (GetDrawableState ());
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			if (buttonDrawable != null && MeasuredHeight < buttonDrawable.Bounds.Height ())
				SetMeasuredDimension (MeasuredWidth, ResolveSize (buttonDrawable.Bounds.Height (), heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			if (buttonDrawable != null) {
				int h = buttonDrawable.Bounds.Height ();
				int save = canvas.Save ();
				// The drawable is always centred vertically here, whatever the view's gravity;
				// Android places it at the top, centre or bottom by the vertical gravity.
				canvas.Translate (ScrollX, ScrollY + (Height - h) / 2);
				buttonDrawable.Draw (canvas);
				canvas.RestoreToCount (save);
			}
			base.OnDraw (canvas);
		}
	}
}
