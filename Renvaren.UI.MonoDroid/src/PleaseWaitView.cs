/*
 * Modal busy overlay: a layout that draws nothing itself and centres a rounded, half-transparent
 * black panel holding a large spinner above a white text label. Every touch and key event
 * dispatched to it is reported as handled and is not passed on, so nothing inside it reacts while
 * it is shown. Label reads and writes the text under the spinner. Dispose raises Disposing, then
 * detaches and disposes the panel and its two children.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;

namespace Renvaren.UI.MonoDroid
{
    public class PleaseWaitView : RelativeLayout
    {
        private ProgressBar _progress;
        private TextView _label;
        private LinearLayout _background;

        public string Label
        {
            get { return this._label.Text; }
            // A null assignment is stored as an empty string.
            set { this._label.Text = value ?? string.Empty; }
        }
        
        public PleaseWaitView(Context context)
            : base(context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Runtime constructor for wrapping an existing Java peer. It does not call Initialize, so
        /// the child fields remain null.
        /// </summary>
        protected PleaseWaitView(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
        {
        }

        private void Initialize()
        {
            // The layout itself paints nothing, so only the panel's background and its children
            // are drawn.
            this.SetWillNotDraw(true);

            this._progress = new ProgressBar(this.Context, null, Android.Resource.Attribute.ProgressBarStyleLarge);
            this._progress.Indeterminate = true;

            this._label = new TextView(this.Context);
            this._label.Gravity = GravityFlags.CenterHorizontal;

            this._label.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this._label.SetTextColor(Android.Graphics.Color.White);
            this._label.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);

            float roundness = Platform.Scale(5f);
            // Eight values give an x and a y radius for each of the four corners. The null inset
            // and inner radii passed below make it a solid rounded rectangle.
            float[] outerRadii = { roundness, roundness, roundness, roundness, roundness, roundness, roundness, roundness };
            int padding = (int)Platform.Scale(10f);

            ShapeDrawable backgroundDrawable = new ShapeDrawable(new RoundRectShape(outerRadii, null, null));
            // int.MinValue is 0x80000000, which as ARGB is alpha 0x80 with zero red, green and
            // blue: black at about half opacity.
            backgroundDrawable.Paint.Color = new Android.Graphics.Color(int.MinValue);
            // Padding on a background drawable becomes the panel's inner padding, which keeps the
            // spinner and label away from the rounded edge.
            backgroundDrawable.SetPadding(padding, padding, padding, padding);

            this._background = new LinearLayout(this.Context);
            this._background.Orientation = Orientation.Vertical;
            this._background.SetBackgroundDrawable(backgroundDrawable);

            LinearLayout.LayoutParams progressParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            progressParams.Gravity = GravityFlags.Center;
            this._background.AddView(this._progress, progressParams);

            LinearLayout.LayoutParams labelParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            labelParams.Gravity = GravityFlags.Center;
            this._background.AddView(this._label, labelParams);

            RelativeLayout.LayoutParams centerParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            centerParams.AddRule(LayoutRules.CenterInParent);
            this.AddView(this._background, centerParams);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Returning true without calling base consumes the event, so the panel's children
            // never receive touches.
            return true;
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Key events routed here are consumed in the same way and never reach the children.
            return true;
        }

        public event EventHandler Disposing;

        protected override void Dispose(bool disposing)
        {
            if (this.Disposing != null)
                this.Disposing(this, EventArgs.Empty);

            if (disposing)
            {
                if (this._background != null)
                {
                    // Children are removed from the panel, and the panel from this layout, before
                    // the objects are disposed below.
                    this._background.RemoveAllViews();
                    this.RemoveView(this._background);
                    this._background.Dispose();
                    this._background = null;
                }

                if (this._progress != null)
                {
                    this._progress.Dispose();
                    this._progress = null;
                }

                if (this._label != null)
                {
                    this._label.Dispose();
                    this._label = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
