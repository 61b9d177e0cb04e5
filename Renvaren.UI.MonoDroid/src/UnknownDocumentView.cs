/*
 * Android view that draws an optional icon above an optional title, both centered horizontally,
 * and raises IconClick when a touch is released over the icon. Setting Icon or Title invalidates
 * the view so OnDraw repaints it. OnDraw and OnTouchEvent work out the icon bounds with the same
 * formula, so a change to the icon's placement must be made in both.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using System;
using System.Drawing;

namespace Renvaren.UI.MonoDroid
{
    public class UnknownDocumentView : View
    {
        public event EventHandler IconClick;

        private Bitmap _icon;
        private string _title;
        private Paint _paint;

        

        public UnknownDocumentView(Context context) : base(context)
        {
            _paint = new Paint(PaintFlags.AntiAlias)
            {
                SubpixelText = true,
                Color = Android.Graphics.Color.Black,
                TextSize = Platform.Scale(16)
            };
            _paint.SetTypeface(FontFactory.Default);
            // Being clickable makes the base touch handling accept the down event, so the later Up
            // event still reaches OnTouchEvent.
            Clickable = true;
        }

        public Bitmap Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                Invalidate();
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                Invalidate();
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            if (_icon != null)
            {
                 int left = (Width - _icon.Width) / 2;
                // The icon's bottom edge sits on the vertical midpoint: with Height 200 and a
                // 48-pixel icon, top is 52 and the icon covers 52 to 100.
                int top = Height / 2 - _icon.Height;
                canvas.DrawBitmap(_icon, left, top, _paint);
            }
            if (!string.IsNullOrEmpty(_title))
            {
                // The title gets the full width of the lower half, starting at Height / 2.
                Rectangle rect = new Rectangle(0, Height / 2, Width, Height / 2);
                TextDrawer.DrawText(canvas, _title, rect, Paint.Align.Center, _paint);
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up && _icon != null)
            {
                var hitX = e.GetX();
                var hitY = e.GetY();
                int left = (Width - _icon.Width) / 2;
                int right = left + _icon.Width;
                int top = Height / 2 - _icon.Height;
                int bottom = top + _icon.Height;
                // The hit test includes all four edges of the icon.
                if (hitX >= left && hitX <= right && hitY >= top && hitY <= bottom)
                {
                    IconClick?.Invoke(this, EventArgs.Empty);
                }
            }
            return base.OnTouchEvent(e);
        }
    }
}
