/*
 * Hosts an externally supplied view inside a detail item and sizes it to the height available from
 * an enclosing WSNewDetailView. Load stores the view, a fallback parent and an explicit height,
 * then asks for a relayout. MeasureEditor and LayoutEditor size the hosted view through
 * CalculateAutoHeight, and LayoutEditor records the frame in _editorArea. When the item is drawn
 * while attached and the hosted view has no parent yet, OnDraw adds it as a child using that
 * recorded area. _height is shared state: zero means compute from the parent, and any nonzero
 * value is kept.
 */
using System;
using System.Drawing;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public class WSDetailItemPanel : NewDetailItem, IWSDetailItemPanel
    {
        /// <summary>
        /// Last frame passed to LayoutEditor; OnDraw reuses its width and overwrites its height
        /// before adding the hosted view.
        /// </summary>
        private Rectangle _editorArea = new Rectangle();
        private Context _context = null;

        private IView _view = null;
        /// <summary>
        /// Fallback used by CalculateAutoHeight only while the Android Parent is null.
        /// </summary>
        private IView _parent = null;
        /// <summary>
        /// Cached height; 0 means not yet known, so CalculateAutoHeight measures again on its next
        /// call.
        /// </summary>
        private int _height = 0;

        public WSDetailItemPanel(Context context)
            : base(context)
        {
            _context = context;
            Name = "IWSDetailItemPanel";
            // Runs before any Load, so only Parent can supply a height here; without a
            // WSNewDetailView parent, _height stays 0.
            CalculateAutoHeight();
        }

        protected WSDetailItemPanel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region IWSDetailItemPanel Members

        /// <summary>
        /// Returns the raw cached height, which can be 0 or below 400; setting it only triggers
        /// CalculateAutoHeight and does not store the assigned value.
        /// </summary>
        public int ItemHeight
        {
            get { return this._height; }
            set { this.CalculateAutoHeight(); }
        }

        public void Load(object view, object parent)
        {
            // Height 0 makes later sizing derive the height from the parent.
            this.Load(view, parent, 0);
        }

        public void Load(object view, object parent, int height)
        {
            _view = (IView)view;
            _parent = (IView)parent;
            _height = height;
            this.OnPropertyChanged(PropertyChangeType.Relayout);
        }

        #endregion

        /// <summary>
        /// A nonzero _height is returned as is. Otherwise the parent's height is used, or, if that
        /// is 0, the grandparent's height minus the parent's Top: grandparent 900 and Top 100 give
        /// 800. The raw value is cached, but at least 400 is returned, so a result of 0 leaves
        /// _height at 0 and returns 400.
        /// </summary>
        protected int CalculateAutoHeight()
        {
            if (_height != 0)
            {
                return _height;
            }

            int height = 0;
            IView parent = (IView)Parent ?? _parent;
            if (parent is WSNewDetailView)
            {
                height = ((View)parent).Height;
                if (height == 0 && ((View)parent).Parent != null && ((View)parent).Parent is View)
                {
                    height = ((View)((View)parent).Parent).Height - ((View)parent).Top;
                }
            }
            _height = height;
            return Math.Max(400, height);
        }

        protected override Size MeasureEditor(Size size)
        {
            if (_view != null)
            {
                // Size is a struct, so the changed height only reaches the caller through the
                // return value.
                size.Height = this.CalculateAutoHeight();
                ((View)_view).Measure(View.MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.Exactly),
                    View.MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.Exactly));
            }
            return size;
        }

        protected override void LayoutEditor(Rectangle frame)
        {
            if (_view != null)
            {
                frame.Height = this.CalculateAutoHeight();
                ((View)_view).Layout(frame.Left, frame.Top, frame.Right, frame.Bottom);
            }
            base.LayoutEditor(frame);
            _editorArea = frame;
        }

        protected override void OnDraw(Canvas canvas)
        {
            if (Parent == null)
            {
                return;
            }

            this.CalculateAutoHeight();
            var saveId = canvas.Save();
            _editorArea.Height = ItemHeight;
            if (Parent != null && _view != null && ((View)_view).Parent == null)
            {
                this.CalculateAutoHeight();
                _editorArea.Height = ItemHeight;
                AddView((View)_view, _editorArea.Width, _editorArea.Height);
                LayoutEditor(_editorArea);
            }
            base.OnDraw(canvas);
            canvas.RestoreToCount(saveId);
        }
    }
}
