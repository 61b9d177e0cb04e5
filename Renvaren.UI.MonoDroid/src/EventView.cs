using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// One appointment in the week and month calendars: a box in the colours of its drawing
	/// attributes (the selected ones while Selected) with the title inside. An edge that goes on in
	/// another part of the appointment is drawn open and square.
	/// </summary>
	public class EventView : View
	{
		private EventAttributes _attributes;
		private ContinuousEdge _edges;
		private int _backgroundAlpha = 255;
		private Paint _paint;

		public EventView(Context context) : base(context)
		{
			_paint = new Paint();
			_paint.AntiAlias = true;
			_paint.SetTypeface(FontFactory.Default);
		}

		/// <summary>
		/// A view given another appointment starts undimmed.
		/// </summary>
		public EventAttributes AppointmentAttributes
		{
			get { return _attributes; }
			set
			{
				_attributes = value;
				_backgroundAlpha = 255;
				Invalidate();
			}
		}

		public void SetContinuousEdges(ContinuousEdge edges)
		{
			_edges = edges;
			Invalidate();
		}

		/// <summary>
		/// Scales the alpha of the fill colour: 255 draws it as the attributes give it, 64 at a
		/// quarter.
		/// </summary>
		public void SetBackgroundAlpha(int alpha)
		{
			_backgroundAlpha = alpha;
		}

		protected override void OnDraw(Canvas canvas)
		{
			AppointmentDrawingAttributes a = _attributes != null ? _attributes.DrawingAttributes : null;
			if (a == null)
				return;
			bool selected = Selected;
			int fill = selected ? a.SelectedBackgroundColor : a.BackgroundColor;
			int fillAlpha = (int)((uint)fill >> 24) * _backgroundAlpha / 255;
			fill = (fill & 0xffffff) | (fillAlpha << 24);
			int border = selected ? a.SelectedBorderColor : a.BorderColor;
			RectangleF r = new RectangleF(0.5f, 0.5f, Width - 1, Height - 1);
			float radius = a.RoundedCorners ? 6 : 0;
			CoreGraphics.DrawRoundedRect(canvas, r, radius, _edges, true, border, fill, _paint);
			if (!a.Flat)
			{
				// A light band over the upper half gives the raised look.
				RectangleF top = new RectangleF(r.X + 1, r.Y + 1, r.Width - 2, r.Height / 2 - 1);
				CoreGraphics.DrawRoundedRect(canvas, top, radius, _edges | ContinuousEdge.Bottom, true, 0, (fillAlpha / 4) << 24 | 0xffffff, _paint);
			}
			if (a.DrawInnerBorder)
			{
				RectangleF inner = RectangleF.Inflate(r, -1, -1);
				CoreGraphics.DrawRoundedRect(canvas, inner, radius > 0 ? radius - 1 : 0, _edges, true, (fillAlpha / 2) << 24 | 0xffffff, 0, _paint);
			}

			string text = _attributes.Title;
			if (!string.IsNullOrEmpty(text))
			{
				r.Inflate(-3, -3);
				if (a.TextSize > 0)
					_paint.TextSize = a.TextSize;
				_paint.FakeBoldText = a.BoldText;
				_paint.Color = new Color(selected ? a.SelectedTextColor : a.TextColor);
				Color shadow = new Color(selected ? a.SelectedTextShadowColor : a.TextShadowColor);
				if (((int)shadow & 0xff000000) != 0)
					_paint.SetShadowLayer(1, 0, selected ? 1 : -1, shadow);
				TextDrawer.DrawText(canvas, text, r, Paint.Align.Left, _paint, true);
				_paint.ClearShadowLayer();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _paint != null)
			{
				_paint.Dispose();
				_paint = null;
			}
			base.Dispose(disposing);
		}
	}
}
