using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace Renvaren.UI.MonoDroid.Controls
{
	/// <summary>
	/// The pull-to-refresh spinner: a ring arc drawn from the start to the end trim (fractions of a
	/// turn), turned by the progress rotation, with an arrowhead at its end while the arrow is shown.
	/// Start spins it, changing colour through the colour scheme at each turn, frame by frame on the
	/// main looper, redrawing the parent view; Stop ends the spin.
	/// </summary>
	public class MaterialProgressDrawable : Drawable
	{
		const float StrokeWidthDp = 2.5f;
		const float ArrowWidthDp = 10f;
		const float ArrowHeightDp = 5f;
		const long TurnMillis = 1332;
		const long FrameMillis = 16;

		readonly View _parent;
		readonly float _density;
		readonly Paint _paint = new Paint { AntiAlias = true };
		int _alpha = 255;
		int _backgroundColor;
		int[] _colors = { unchecked((int)0xFF000000) };
		int _colorIndex;
		float _startTrim;
		float _endTrim;
		float _rotation;
		bool _showArrow;
		float _arrowScale;
		bool _running;
		long _startTime;

		public MaterialProgressDrawable(Context context, View parent)
		{
			_parent = parent;
			_density = context.Resources.DisplayMetrics.Density;
		}

		public bool IsRunning
		{
			get { return _running; }
		}

		public override int Alpha
		{
			get { return _alpha; }
			set { SetAlpha(value); }
		}

		public override void SetAlpha(int alpha)
		{
			_alpha = alpha;
			Changed();
		}

		public override void SetColorFilter(ColorFilter colorFilter)
		{
			_paint.SetColorFilter(colorFilter);
			Changed();
		}

		public override int Opacity
		{
			get { return (int)Format.Translucent; }
		}

		public void SetBackgroundColor(int color)
		{
			_backgroundColor = color;
			Changed();
		}

		public void SetColorSchemeColors(params int[] colors)
		{
			_colors = colors;
			_colorIndex = 0;
			Changed();
		}

		public void SetStartEndTrim(float startAngle, float endAngle)
		{
			_startTrim = startAngle;
			_endTrim = endAngle;
			Changed();
		}

		public void SetProgressRotation(float rotation)
		{
			_rotation = rotation;
			Changed();
		}

		public void ShowArrow(bool show)
		{
			_showArrow = show;
			Changed();
		}

		public void SetArrowScale(float scale)
		{
			_arrowScale = scale;
			Changed();
		}

		public void Start()
		{
			if (_running)
				return;
			_running = true;
			_showArrow = false;
			_startTime = SystemClock.UptimeMillis();
			_parent.PostDelayed(Frame, FrameMillis);
		}

		public void Stop()
		{
			_running = false;
			_parent.RemoveCallbacks(Frame);
			_rotation = 0;
			_startTrim = _endTrim = 0;
			_colorIndex = 0;
			Changed();
		}

		void Frame()
		{
			if (!_running)
				return;
			// One turn per TurnMillis; the arc grows to most of the ring and shrinks back within
			// each turn, and the next colour of the scheme is taken at the end of a turn.
			float turns = (SystemClock.UptimeMillis() - _startTime) / (float)TurnMillis;
			int turn = (int)turns;
			float phase = turns - turn;
			_colorIndex = _colors.Length == 0 ? 0 : turn % _colors.Length;
			_rotation = turns * 0.75f;
			_startTrim = 0f;
			_endTrim = 0.05f + 0.7f * (float)Math.Sin(Math.PI * phase);
			Changed();
			_parent.PostDelayed(Frame, FrameMillis);
		}

		void Changed()
		{
			InvalidateSelf();
			if (_parent != null)
				_parent.Invalidate();
		}

		public override void Draw(Canvas canvas)
		{
			Rect bounds = Bounds;
			float cx = bounds.ExactCenterX(), cy = bounds.ExactCenterY();
			float stroke = StrokeWidthDp * _density;
			float radius = Math.Min(bounds.Width(), bounds.Height()) / 2f;
			if (radius <= stroke)
				return;

			if (_backgroundColor != 0)
			{
				_paint.SetStyle(Paint.Style.Fill);
				_paint.Color = new Color(_backgroundColor);
				canvas.DrawCircle(cx, cy, radius, _paint);
			}

			Color scheme = new Color(_colors.Length == 0 ? 0 : _colors[_colorIndex]);
			Color color = Color.Argb(scheme.A * _alpha / 255, scheme.R, scheme.G, scheme.B);
			float ring = radius * 0.6f;
			float startAngle = (_startTrim + _rotation) * 360f - 90f;
			float sweepAngle = (_endTrim - _startTrim) * 360f;

			if (sweepAngle != 0)
			{
				_paint.SetStyle(Paint.Style.Stroke);
				_paint.StrokeWidth = stroke;
				_paint.StrokeCap = Paint.Cap.Square;
				_paint.Color = color;
				canvas.DrawArc(new RectF(cx - ring, cy - ring, cx + ring, cy + ring), startAngle, sweepAngle, false, _paint);
			}

			if (_showArrow && _arrowScale > 0)
			{
				// An arrowhead on the ring at the end of the arc, pointing along it.
				float width = ArrowWidthDp * _density * _arrowScale, height = ArrowHeightDp * _density * _arrowScale;
				int save = canvas.Save();
				canvas.Rotate(startAngle + sweepAngle, cx, cy);
				using (var arrow = new Path())
				{
					arrow.MoveTo(cx + ring - width / 2, cy);
					arrow.LineTo(cx + ring + width / 2, cy);
					arrow.LineTo(cx + ring, cy + height);
					arrow.Close();
					_paint.SetStyle(Paint.Style.Fill);
					_paint.Color = color;
					canvas.DrawPath(arrow, _paint);
				}
				canvas.RestoreToCount(save);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _running)
				Stop();
			base.Dispose(disposing);
		}
	}
}
