using System;
using Android.Content;
using Android.Graphics;
using Android.Views.Animations;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.Controls
{
	/// <summary>
	/// An image view drawn inside a circle: the image (a contact photo, the refresh spinner) is
	/// clipped to the largest circle that fits the view, on a filled disc when a background colour
	/// is given. The animation listener hears the start and end of the view's own animations.
	/// </summary>
	public class CircleImageView : ImageView
	{
		readonly Paint _paint = new Paint { AntiAlias = true };
		readonly bool _hasBackground;
		readonly int _backgroundColor;
		readonly float _radius;
		Animation.IAnimationListener _listener;

		public CircleImageView(Context context)
			: base(context)
		{
		}

		/// <summary>
		/// color is the disc's ARGB colour, radius its radius in dp.
		/// </summary>
		public CircleImageView(Context context, int color, float radius)
			: base(context)
		{
			_hasBackground = true;
			_backgroundColor = color;
			_radius = radius * context.Resources.DisplayMetrics.Density;
		}

		protected CircleImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public void SetAnimationListener(Animation.IAnimationListener listener)
		{
			_listener = listener;
		}

		protected override void OnAnimationStart()
		{
			base.OnAnimationStart();
			if (_listener != null)
				_listener.OnAnimationStart(Animation);
		}

		protected override void OnAnimationEnd()
		{
			base.OnAnimationEnd();
			if (_listener != null)
				_listener.OnAnimationEnd(Animation);
		}

		protected override void OnDraw(Canvas canvas)
		{
			float cx = Width / 2f, cy = Height / 2f, r = Math.Min(cx, cy);
			if (_hasBackground)
			{
				_paint.Color = new Color(_backgroundColor);
				canvas.DrawCircle(cx, cy, Math.Min(r, _radius), _paint);
			}
			int save = canvas.Save();
			using (var circle = new Path())
			{
				circle.AddCircle(cx, cy, r, Path.Direction.Cw);
				canvas.ClipPath(circle);
			}
			base.OnDraw(canvas);
			canvas.RestoreToCount(save);
		}
	}
}
