// Stand-in for Xamarin's Android.Widget.CheckBox (android.widget.CheckBox): a CompoundButton; without a button drawable it draws a plain box at its left, filled when checked.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context)
			: base (context)
		{
		}

		public CheckBox (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			if (ButtonDrawable != null)
				return;
			float size = TextSize, x = ScrollX + 1, y = ScrollY + (Height - size) / 2f;
			using (var p = new Paint (PaintFlags.AntiAlias) { Color = new Color (CurrentTextColor), StrokeWidth = Math.Max (1, size / 8) }) {
				p.SetStyle (Checked ? Android.Graphics.Paint.Style.FillAndStroke : Android.Graphics.Paint.Style.Stroke);
				canvas.DrawRect (x, y, x + size, y + size, p);
			}
		}
	}
}
