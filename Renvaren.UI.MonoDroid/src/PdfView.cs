/*
 * Shows a PDF file as a vertical stack of pages in a scrolling view that can be zoomed with two
 * fingers, rendering page bitmaps on a separate thread. Load reads every page size once; LoadPages
 * then lays out the pages in a band around the scroll position, hands bitmaps of pages leaving the
 * band to a cache keyed by pixel size, and queues the new page indexes in _pagesToLoad, waking the
 * render thread through _signal. The render thread takes indexes from that queue, renders each one
 * into a cached or new bitmap, attaches it to the matching Page and posts a redraw. OnDraw then
 * stretches each bitmap into its on-screen rectangle, or draws a placeholder. During a pinch, only
 * the page geometry and _drawingScale change; when the pinch ends, that zoom is folded into
 * _loadingScale and every page is queued again at the new resolution. _lock guards the page list,
 * the queue, the cache and the renderer, all of which the render thread shares with the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.IO;

using Android.Views;
using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;

using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// Pages are laid out in content coordinates: at scale 1 the widest page fills the view width,
    /// the other pages are sized in proportion, and pages follow one another with no gap.
    /// </summary>
    public class PdfView : ScrollView
    {
        /// <summary>
        /// Placement of one laid-out page plus its bitmaps. Bitmap is rendered at the current
        /// _loadingScale. OutOfScaleBitmap is an older bitmap that is drawn stretched while the
        /// page re-renders after a zoom. Rendering stays true until the render thread has finished
        /// with the page, and OnDraw uses it to pick the spinner over the failure icon.
        /// </summary>
        class Page
        {
            public Bitmap Bitmap, OutOfScaleBitmap;
            public int Index;
            public bool Rendering = true;
            /// <summary>
            /// Stored at the scale the Page was created or last reset at; the public properties
            /// multiply these values by _scale, which collects pinch factors.
            /// </summary>
            int _top, _bottom, _width;
            float _scale = 1f;

            public Page(int top, int bottom, int width)
            {
                _top = top;
                _bottom = bottom;
                _width = width;
            }

            public int Top { get { return (int)(_top * _scale); } }
            public int Bottom { get { return (int)(_bottom * _scale); } }
            public int Width { get { return (int)(_width * _scale); } }

            /// <summary>
            /// Factors multiply: calling Scale(1.5) then Scale(2) leaves _scale at 3, so a stored
            /// top of 100 reads as 300.
            /// </summary>
            public void Scale(float factor)
            {
                _scale *= factor;
            }

            /// <summary>
            /// Bakes the scaled geometry into the stored values and restarts _scale at 1. The
            /// render thread calls this once a bitmap made at the new scale is attached, so later
            /// pinches compound from the truncated integers.
            /// </summary>
            public void ResetScale()
            {
                _top = Top;
                _bottom = Bottom;
                _width = Width;
                _scale = 1f;
            }
        }

        /// <summary>
        /// The render thread takes _bitmapLock while already holding _lock. OnDraw and OnScaleEnd
        /// take _bitmapLock around Page.Bitmap, OutOfScaleBitmap and Rendering so that a page's
        /// bitmaps cannot be swapped or recycled mid-draw.
        /// </summary>
        readonly object _lock = new object();
        readonly object _bitmapLock = new object();

        PdfRenderer _renderer;
        List<Page> _pages;
        List<int> _pagesToLoad;
        /// <summary>
        /// Unused bitmaps grouped by pixel size. Pages that need the same size at the same scale
        /// reuse a bitmap instead of allocating a new one.
        /// </summary>
        Dictionary<Size, List<Bitmap>> _pagesCache;
        int _pagesCount;
        Size[] _pageSizes;
        /// <summary>
        /// Width in PDF units of the widest page. GetPageScaledSize maps this width to the view
        /// width times the scale.
        /// </summary>
        int _maxPageWidth;
        /// <summary>
        /// _loadingScale is the zoom at which bitmaps are rendered and pages are laid out.
        /// _drawingScale is the extra zoom from an unfinished pinch. The zoom on screen is their
        /// product, which Scale keeps between MIN_SCALE and MAX_SCALE.
        /// </summary>
        float _loadingScale = 1f;
        float _drawingScale = 1f;

        Paint _paint;
        Rect _bmpSrcRect, _bmpDstRect;

        /// <summary>
        /// Makes the next LoadPages drop every page. It is set after a size change because all
        /// existing bitmaps have the old width.
        /// </summary>
        bool _reloadAllPages;

        /// <summary>
        /// Text such as "3" or "3-4", shown as "3-4/120" in the corner box. The alpha fades by 16
        /// per frame once hiding begins, so the box disappears after 16 frames.
        /// </summary>
        string _currentPages;
        int _currentPageAlpha;
        int _pageBoxWidth, _pageBoxHeight, _pageBoxPadding;

        /// <summary>
        /// The spinner phase runs from 7 down to 0 and moves one step at most every 100 ms.
        /// </summary>
        int _waitIconPhase;
        DateTime _waitIconTime;
        /// <summary>
        /// sin 45° equals cos 45°, so one value places the spinner's diagonal dots and the diagonal
        /// of the crossed circle.
        /// </summary>
        static readonly double _sincos45 = Math.Sin(Math.PI / 4d);

        bool _hidingPagesIndicator;
        ActionRunnable _hidePagesIndicator;

        Signal _signal;
        volatile bool _abort;
        /// <summary>
        /// _isRendering is true while the render thread uses a renderer outside the lock. If
        /// Cleanup runs in that window, it sets _destroyRenderer instead of closing the renderer,
        /// and the render thread closes the renderer itself when it is done.
        /// </summary>
        bool _isRendering;
        bool _destroyRenderer;

        /// <summary>
        /// Distance in pixels that the finger span must reach, and must change by, before a pinch
        /// counts.
        /// </summary>
        int _spanSlop;

        const float MIN_SCALE = 0.25f;
        const float MAX_SCALE = 2f;

        /// <summary>
        /// The render thread starts here and waits on _signal until LoadPages queues pages.
        /// </summary>
        public PdfView(Context context) :
            base(context)
        {
            _pages = new List<Page>();
            _pagesCache = new Dictionary<Size, List<Bitmap>>();
            _pagesToLoad = new List<int>();
            _pageSizes = new Size[0];

            _paint = new Paint();
            _paint.SubpixelText = true;
            _paint.TextSize = Platform.Scale(14);
            _paint.FakeBoldText = true;

            _bmpSrcRect = new Rect();
            _bmpDstRect = new Rect();

            _pageBoxPadding = Platform.Scale(5);
            // Box height is the font's line spacing, rounded up by the +1 cast, plus the padding
            // above and below.
            _pageBoxHeight = (int)(_paint.GetFontMetrics(_paint.GetFontMetrics()) + 1) + 2 * _pageBoxPadding;

            _spanSlop = ViewConfiguration.Get(context).ScaledTouchSlop;

            // Posted 2 s after the page numbers change. It only flags the fade; each following
            // OnDraw lowers the alpha and asks for the next frame.
            _hidePagesIndicator = new ActionRunnable(() =>
            {
                _hidingPagesIndicator = true;
                Invalidate();
            });

            _abort = false;
            // _signal must exist before the thread starts, because RenderThread copies it into a
            // local at its first line.
            _signal = new Signal(false, true);

            var renderThread = new Thread(RenderThread);
            renderThread.Name = "PdfRender";
            renderThread.Start();
        }

        protected PdfView(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cleanup runs under _lock, because the render thread may be using the renderer or the
        /// page list at the same moment. Setting _abort and then notifying wakes the thread so that
        /// it leaves its loop. Nulling _signal afterwards does not reach the thread, which holds
        /// its own reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (_lock)
                {
                    Cleanup(true);
                }
                _abort = true;
                if (_signal != null)
                {
                    _signal.Notify();
                    _signal = null;
                }
                if (_hidePagesIndicator != null)
                {
                    RemoveCallbacks(_hidePagesIndicator);
                    _hidePagesIndicator.Dispose();
                    _hidePagesIndicator = null;
                }
                if (_paint != null)
                {
                    _paint.Dispose();
                    _paint = null;
                }
                if (_bmpSrcRect != null)
                {
                    _bmpSrcRect.Dispose();
                    _bmpSrcRect = null;
                }
                if (_bmpDstRect != null)
                {
                    _bmpDstRect.Dispose();
                    _bmpDstRect = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the previous document, then opens the file read-only and reads each page's size
        /// up front, so that layout never needs the renderer again. Each page is closed before the
        /// next one is opened.
        /// </summary>
        public void Load(string path)
        {
            lock (_lock)
            {
                Cleanup(false);
            }

            _loadingScale = 1;
            _drawingScale = 1;
            _currentPages = String.Empty;

            using (var file = new Java.IO.File(path))
            using (var pfd = ParcelFileDescriptor.Open(file, ParcelFileMode.ReadOnly))
            {
                var renderer = new PdfRenderer(pfd);
                try
                {
                    var pagesCount = renderer.PageCount;
                    var pageSizes = new List<Size>();
                    _maxPageWidth = 0;
                    for (int i = 0; i < pagesCount; i++)
                    {
                        PdfRenderer.Page page = null;
                        try
                        {
                            page = renderer.OpenPage(i);
                            var w = page.Width;
                            if (w > _maxPageWidth)
                            {
                                _maxPageWidth = w;
                            }
                            pageSizes.Add(new Size(w, page.Height));
                        }
                        finally
                        {
                            if (page != null)
                            {
                                page.Close();
                                page.Dispose();
                            }
                        }
                    }
                    _pageSizes = pageSizes.ToArray();
                    _pagesCount = pagesCount;
                }
                catch
                {
                    renderer.Close();
                    renderer.Dispose();
                    throw;
                }

                // The renderer is published under _lock because the render thread reads _renderer
                // under the same lock.
                lock (_lock)
                {
                    _renderer = renderer;
                }
            }

            // Sizes the indicator box for the widest text it can hold, with every number at full
            // digit count: for 120 pages the measured text is "000-000/000".
            var digitsCount = _pagesCount.ToString().Length;
            var digits = new string('0', digitsCount);
            var text = String.Format("{0}-{0}/{0}", digits);
            _pageBoxWidth = (int)(_paint.MeasureText(text) + 1) + 2 * _pageBoxPadding;

            // Before the first layout the view has no size. In that case OnSizeChanged does the
            // content sizing and page loading later.
            if (Width > 0 && Height > 0)
            {
                UpdateContentSize(_loadingScale);
                LoadPages(_loadingScale);
            }

            ScrollTo(0, 0);
        }

        /// <summary>
        /// The old scroll position and content width are read before the base call so that the
        /// point that was at the centre of the old view can be put at the centre of the new view.
        /// Cached bitmaps have sizes tied to the old width, so the cache is emptied and every page
        /// is marked for reload.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            var oldScrollX = ScrollX;
            var oldScrollY = ScrollY;
            var oldContentWidth = ContentSize.Width;
            base.OnSizeChanged(w, h, oldw, oldh);

            lock (_lock)
            {
                ClearCache();
            }

            _reloadAllPages = true;
            UpdateContentSize(_loadingScale);
            if (oldw > 0 && oldh > 0)
            {
                // Centre of the old view in content coordinates: a 400×800 view scrolled to (0,
                // 1000) gives (200, 1400).
                var cx = oldScrollX + oldw / 2;
                var cy = oldScrollY + oldh / 2;
                UpdateContentPosition(cx, cy, oldw, _loadingScale, oldContentWidth, oldScrollX, oldScrollY, w, h, _loadingScale, ContentSize, w / 2, h / 2);
            }
            LoadPages(_loadingScale * _drawingScale);
        }

        /// <summary>
        /// For each page the canvas is in content coordinates, and only the part of the page that
        /// overlaps the visible rectangle is copied from the bitmap.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            foreach (var page in _pages)
            {
                var hasBitmap = false;
                lock (_bitmapLock)
                {
                    var bmp = page.Bitmap ?? page.OutOfScaleBitmap;
                    if (bmp != null && !bmp.IsRecycled)
                    {
                        hasBitmap = true;

                        var view = new Rectangle(ScrollX, ScrollY, Width, Height);
                        var pheight = page.Bottom - page.Top;
                        // Pages are centred horizontally in whichever is wider, the content or the
                        // view.
                        var x = (Math.Max(ContentSize.Width, Width) - page.Width) / 2;
                        var pageRect = new Rectangle(x, page.Top, page.Width, pheight);
                        pageRect.Intersect(view);

                        if (!pageRect.IsEmpty)
                        {
                            var bmpWidth = bmp.Width;
                            var bmpHeight = bmp.Height;
                            var src = new Rectangle(0, 0, bmpWidth, bmpHeight);
                            // Maps the visible part back into bitmap pixels. The bitmap may be
                            // larger or smaller than the page on screen: with a page 600 wide on
                            // screen, a bitmap 1200 wide and the visible part starting 100 in, the
                            // copy starts at bitmap column 200.
                            src.X = (pageRect.X - x) * bmpWidth / page.Width;
                            src.Y = (pageRect.Y - page.Top) * bmpHeight / pheight;
                            src.Width = pageRect.Width * bmpWidth / page.Width;
                            src.Height = pageRect.Height * bmpHeight / pheight;
                            _bmpSrcRect.Set(src.Left, src.Top, src.Right, src.Bottom);

                            _bmpDstRect.Set(pageRect.Left, pageRect.Top, pageRect.Right, pageRect.Bottom);

                            canvas.DrawBitmap(bmp, _bmpSrcRect, _bmpDstRect, null);
                        }
                    }
                }

                // With no bitmap, a spinner is drawn while the page is queued or rendering. A
                // crossed circle is drawn once rendering has ended without a bitmap, for example
                // when the page failed to render or no bitmap could be allocated. Both icons have
                // a radius of one eighth of the content width.
                if (!hasBitmap)
                {
                    var pw = Width;
                    var ph = page.Bottom - page.Top;
                    var px = Math.Max(ContentSize.Width, pw) / 2;
                    var py = page.Top + ph / 2;
                    var iconSize = ContentSize.Width / 8;
                    if (page.Rendering)
                    {
                        _paint.SetStyle(Paint.Style.Fill);
                        var dotSize = (int)(iconSize * _sincos45 / 3);
                        // Eight points round a circle at 45° steps. Entry i gives x, and entry (i
                        // + 6) % 8, a quarter turn back, gives y. So i = 0 is upper right, i = 1
                        // is right and i = 2 is lower right, going clockwise on screen.
                        var sin_cos = new double[] { _sincos45, 1, _sincos45, 0, -_sincos45, -1, -_sincos45, 0 };
                        for (int i = 0; i < 8; i++)
                        {
                            // p sets the shade and size of a dot: p = 0 is gray 208 and smallest,
                            // p = 7 is gray 68 and largest. Lowering the phase moves the darkest
                            // dot clockwise.
                            var p = (i + _waitIconPhase) % 8;
                            var gray = 208 - p * 20;
                            _paint.Color = new Color(gray, gray, gray);
                            var cx = px + (int)(iconSize * sin_cos[i]);
                            var cy = py + (int)(iconSize * sin_cos[(i + 6) % 8]);
                            var sizeX = dotSize - 4 + p;
                            canvas.DrawOval(cx - sizeX, cy - sizeX, cx + sizeX, cy + sizeX, _paint);
                        }
                        var now = DateTime.Now;
                        if ((now - _waitIconTime).TotalMilliseconds > 100)
                        {
                            _waitIconPhase--;
                            if (_waitIconPhase < 0)
                            {
                                _waitIconPhase = 7;
                            }
                            _waitIconTime = now;
                        }
                        // Keeps redrawing just the spinner's area each animation frame until the
                        // bitmap arrives.
                        PostInvalidateOnAnimation(px - iconSize - dotSize, py - iconSize - dotSize, px + iconSize + dotSize, py + iconSize + dotSize);
                    }
                    else
                    {
                        // Stroke width is 1/40 of the content width, and at least 1 pixel.
                        var strokeSize = Math.Max(1, ContentSize.Width / 40);
                        _paint.Color = Color.LightGray;
                        _paint.StrokeWidth = strokeSize;
                        _paint.SetStyle(Paint.Style.Stroke);
                        canvas.DrawOval(px - iconSize, py - iconSize, px + iconSize, py + iconSize, _paint);
                        iconSize = (int)(iconSize * _sincos45);
                        canvas.DrawLine(px - iconSize, py - iconSize, px + iconSize, py + iconSize, _paint);
                    }
                }
            }

            // The box sits in the bottom-right corner of the visible area, so the scroll offsets
            // are added. Once hiding starts, alpha drops 255, 239, … 15, -1, and drawing stops
            // when it is no longer positive.
            if (_currentPageAlpha > 0)
            {
                _paint.SetStyle(Paint.Style.FillAndStroke);
                _paint.TextAlign = Paint.Align.Center;
                _paint.StrokeWidth = 0;
                var x = ScrollX + Width - _pageBoxPadding;
                var y = ScrollY + Height - _pageBoxPadding;
                var text = String.Format("{0}/{1}", _currentPages, _pagesCount);
                _paint.Color = new Color(240, 240, 240, _currentPageAlpha);
                canvas.DrawRect(x - _pageBoxWidth, y - _pageBoxHeight, x, y, _paint);
                _paint.Color = new Color(32, 32, 32, _currentPageAlpha);
                // The text is centred in the box, with its baseline raised by the padding and the
                // font descent.
                canvas.DrawText(text, x - _pageBoxWidth / 2, y - _pageBoxPadding - _paint.Descent(), _paint);

                if (_hidingPagesIndicator)
                {
                    _currentPageAlpha -= 16;
                    PostInvalidateOnAnimation(x - _pageBoxWidth, y - _pageBoxHeight, x, y);
                }
            }
        }

        /// <summary>
        /// Each scroll step re-checks the band of loaded pages, which also refreshes the
        /// page-number indicator.
        /// </summary>
        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            LoadPages(_loadingScale * _drawingScale);
        }

        #region Input events

        /// <summary>
        /// Detects pinches without a helper class. The focus is the mean position of the pointers
        /// that stay down. The span is twice the mean absolute distance from the focus on each
        /// axis, combined like a diagonal: fingers at (100, 0) and (300, 0) give focus (200, 0) and
        /// span 200. While a pinch is under way the event is consumed; otherwise ScrollView handles
        /// it and scrolls.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            var actionMasked = ev.ActionMasked;
            var pointerCount = ev.PointerCount;
            // A Down, Up or Cancel ends any pinch still under way, using the last measured ratio.
            // Up and Cancel then go straight to ScrollView.
            var skipAction = actionMasked == MotionEventActions.Up || actionMasked == MotionEventActions.Cancel;
            
            if ((actionMasked == MotionEventActions.Down || skipAction))
            {
                if (_scaleInProgress)
                {
                    OnScaleEnd(_prevSpan > 0 ? (_currSpan / _prevSpan) : 1.0f, (int)_focusX, (int)_focusY);
                    _scaleInProgress = false;
                    _initialSpan = 0;
                }
                if (skipAction)
                {
                    return base.OnTouchEvent(ev);
                }
            }
            
            // Despite its name, this flag is set on any change to the set of pointers: first down,
            // extra down or extra up.
            var pointerUp = actionMasked == MotionEventActions.Down || actionMasked == MotionEventActions.PointerDown || actionMasked == MotionEventActions.PointerUp;
            var skipIndex = actionMasked == MotionEventActions.PointerUp ? ev.ActionIndex : -1;

            float sumX = 0, sumY = 0;
            // The pointer being lifted is left out of both the count and the sums, so the focus
            // and span describe the fingers that remain. With one finger the span is 0, which is
            // always below the slop, so no pinch starts.
            var count = actionMasked == MotionEventActions.PointerUp ? pointerCount - 1 : pointerCount;
            for (int i = 0; i < pointerCount; i++)
            {
                if (skipIndex != i)
                {
                    sumX += ev.GetX(i);
                    sumY += ev.GetY(i);
                }
            }
            
            var focusX = sumX / count;
            var focusY = sumY / count;

            float devSumX = 0, devSumY = 0;
            for (int i = 0; i < pointerCount; i++)
            {
                if (skipIndex != i)
                {
                    devSumX += Math.Abs(ev.GetX(i) - focusX);
                    devSumY += Math.Abs(ev.GetY(i) - focusY);
                }
            }

            var devX = devSumX / count;
            var devY = devSumY / count;

            var spanX = devX * 2;
            var spanY = devY * 2;
            var span = (float)Math.Sqrt(spanX * spanX + spanY * spanY);

            var wasInProgress = _scaleInProgress;
            _focusX = focusX;
            _focusY = focusY;

            // When a finger is added or lifted mid-pinch, the pinch ends and all spans restart
            // from the new span, so the next factor does not jump.
            if (_scaleInProgress && (pointerUp))
            {
                OnScaleEnd(_prevSpan > 0 ? (_currSpan / _prevSpan) : 1.0f, (int)_focusX, (int)_focusY);
                _scaleInProgress = false;
                _initialSpan = span;
            }

            if (pointerUp) 
            {
                _initialSpan = _prevSpan = _currSpan = span;
            }

            // A pinch starts when the span is at least the slop and either a pinch was just ended
            // by a pointer change or the span has moved more than the slop from where it started.
            // With a slop of 16 and fingers 200 apart, it starts once the span leaves 184 to 216.
            if (!_scaleInProgress && span >= _spanSlop)
            {
                if (wasInProgress || Math.Abs(span - _initialSpan) > _spanSlop)
                {
                    _prevSpan = _currSpan = span;
                    _scaleInProgress = true;
                }
            }

            if (!wasInProgress && _scaleInProgress)
            {
                // Asks the parent views not to take over the gesture once a pinch has begun.
                RequestDisallowInterceptTouchEvent(true);
            }

            // The factor is the current span over the previous one. OnScale always returns true,
            // so the previous span advances on every move and factors are incremental: 200 to 220
            // gives 1.1, then 220 to 242 gives 1.1 again.
            if (actionMasked == MotionEventActions.Move)
            {
                _currSpan = span;

                bool updatePrev = true;
                if (_scaleInProgress)
                {
                    updatePrev = OnScale(_prevSpan > 0 ? (_currSpan / _prevSpan) : 1.0f, (int)_focusX, (int)_focusY);
                }

                if (updatePrev)
                {
                    _prevSpan = _currSpan;
                }
            }

            return _scaleInProgress || base.OnTouchEvent(ev);
        }

        #endregion

        /// <summary>
        /// Callers hold _lock. Page bitmaps are recycled. The renderer is closed now unless the
        /// render thread is using it, in which case _destroyRenderer hands the closing over to the
        /// thread. When disposing, the collections become null, which the render thread checks
        /// before using the queue; otherwise they are emptied for the next Load.
        /// </summary>
        void Cleanup(bool disposing)
        {
            if (_pages != null)
            {
                foreach (var page in _pages)
                {
                    if (page.Bitmap != null)
                    {
                        page.Bitmap.Recycle();
                        page.Bitmap.Dispose();
                    }
                    if (page.OutOfScaleBitmap != null)
                    {
                        page.OutOfScaleBitmap.Recycle();
                        page.OutOfScaleBitmap.Dispose();
                    }
                }
            }
            if (_renderer != null)
            {
                _destroyRenderer = _isRendering;
                if (!_isRendering)
                {
                    _renderer.Close();
                    _renderer.Dispose();
                }
                _renderer = null;
            }
            if (_pagesCache != null)
            {
                ClearCache();
            }
            if (disposing)
            {
                _pages = null;
                _pagesToLoad = null;
                _pageSizes = null;
                _pagesCache = null;
            }
            else
            {
                _pages.Clear();
                _pagesToLoad.Clear();
                _pageSizes = new Size[0];
            }
        }

        /// <summary>
        /// Keeps the pages that touch a band from half a view above the visible area to half a view
        /// below it: with a height of 1000 and ScrollY at 3000, the band is 2500 to 4500, limited
        /// to the content height. Pages outside the band, or all pages after a resize, give their
        /// bitmap to the cache, recycle their out-of-scale bitmap and leave the queue.
        /// </summary>
        void LoadPages(float scale)
        {
            var viewW = Width;
            var viewH = Height;

            var dy = ScrollY;
            var y1 = Math.Max(0, dy - viewH / 2);
            var y2 = Math.Min(ContentSize.Height, y1 + 2 * viewH);

            var pages = new List<Page>();
            lock (_lock)
            {
                foreach (var page in _pages)
                {
                    if (_reloadAllPages || (page.Top >= y2 || page.Bottom < y1))
                    {
                        AddBitmapToCache(page.Bitmap);

                        if (page.OutOfScaleBitmap != null)
                        {
                            page.OutOfScaleBitmap.Recycle();
                            page.OutOfScaleBitmap.Dispose();
                        }
                        
                        _pagesToLoad.Remove(page.Index);
                    }
                    else
                    {
                        pages.Add(page);
                    }
                }

                _pages = pages;
                _reloadAllPages = false;
            }

            // The kept run of pages is then extended up and down with new Page entries. When no
            // page was kept, the run starts empty at the page that holds y1, so only the downward
            // loop adds pages. If y1 lies below every page, the index is -1 and both loops add
            // nothing.
            var beginIndex = 0;
            var endIndex = -1;
            var beginY = 0;
            var endY = 0;
            if (_pages.Count > 0)
            {
                beginIndex = _pages[0].Index;
                beginY = _pages[0].Top;
                endIndex = _pages[_pages.Count - 1].Index;
                endY = _pages[_pages.Count - 1].Bottom;
            }
            else
            {
                int y;
                endIndex = (beginIndex = GetPageIndexAtY(viewW, y1, scale, out y)) - 1;
                beginY = endY = y;
            }

            // Walks upward from the first kept page, placing each earlier page above the current
            // top, and stops at the first one that lies wholly outside the band.
            while (beginIndex > 0)
            {
                beginIndex--;
                var pageSize = GetPageScaledSize(_pageSizes[beginIndex], viewW, scale);
                beginY -= pageSize.Height;
                if (beginY >= y2 || beginY + pageSize.Height < y1)
                {
                    break;
                }
                var page = new Page(beginY, beginY + pageSize.Height, pageSize.Width) { Index = beginIndex };
                lock (_lock)
                {
                    _pages.Insert(0, page);
                    _pagesToLoad.Add(beginIndex);
                }
            }

            endIndex++;
            // Walks downward from the last kept page, stacking pages until one starts at or below
            // y2 or the document ends.
            while (endIndex >= 0 && endIndex < _pagesCount)
            {
                var pageSize = GetPageScaledSize(_pageSizes[endIndex], viewW, scale);
                if (endY >= y2 || endY + pageSize.Height < y1)
                {
                    break;
                }
                var page = new Page(endY, endY + pageSize.Height, pageSize.Width) { Index = endIndex };
                lock (_lock)
                {
                    _pages.Add(page);
                    _pagesToLoad.Add(endIndex);
                }
                endIndex++;
                endY += pageSize.Height;
            }

            // The indicator uses a band inset by up to a tenth of the view at each end, so a page
            // that barely shows at an edge is not counted. At the top or bottom of the content the
            // inset shrinks to 0, so the first and last pages can be reported. If no page spans an
            // edge, 1 or the page count is used.
            var offset = Math.Min(dy, viewH / 10);
            y1 = dy + offset;
            var contentHeight = ContentSize.Height;
            var delta = Math.Min(contentHeight - dy - viewH, viewH / 10);
            y2 = dy + viewH - delta;
            var someVisiblePage = 1;
            var lastVisiblePage = _pagesCount;
            foreach (var page in _pages)
            {
                if (page.Top <= y1 && page.Bottom > y1)
                {
                    someVisiblePage = page.Index + 1;
                }

                if (page.Top < y2 && page.Bottom >= y2)
                {
                    lastVisiblePage = page.Index + 1;
                }
            }

            string pageNumbers;
            if (someVisiblePage == lastVisiblePage)
            {
                pageNumbers = someVisiblePage.ToString();
            }
            else
            {
                pageNumbers = String.Format("{0}-{1}", someVisiblePage, lastVisiblePage);
            }
            // The indicator is only reset when the text changes: full alpha, fade cancelled and
            // the 2 s hide timer restarted.
            if (pageNumbers != _currentPages)
            {
                RemoveCallbacks(_hidePagesIndicator);
                _currentPages = pageNumbers;
                _currentPageAlpha = 255;
                _hidingPagesIndicator = false;
                PostDelayed(_hidePagesIndicator, 2000);
            }

            // The render thread is only woken when there is queued work.
            lock (_lock)
            {
                if (_pagesToLoad.Count > 0)
                {
                    _signal.Notify();
                }
            }
        }

        /// <summary>
        /// Adds up the scaled page heights to find the page that contains pointY. pageY returns
        /// that page's top. When pointY lies past the last page, the result is -1 and pageY is the
        /// total height. Pages with zero height are never matched.
        /// </summary>
        int GetPageIndexAtY(int width, int pointY, float scale, out int pageY)
        {
            pageY = 0;
            var pageIndex = -1;
            for (int i = 0; i < _pageSizes.Length; i++)
            {
                var pageSize = GetPageScaledSize(_pageSizes[i], width, scale);
                if (pageSize.Height > 0 && pointY >= pageY && pointY < pageY + pageSize.Height)
                {
                    pageIndex = i;
                    break;
                }
                pageY += pageSize.Height;
            }
            return pageIndex;
        }

        /// <summary>
        /// Content width is that of the widest scaled page, which equals the view width times the
        /// scale; content height is the sum of the scaled page heights.
        /// </summary>
        void UpdateContentSize(float scale)
        {
            var contentSize = Size.Empty;
            var viewWidth = Width;
            foreach (var pageSize in _pageSizes)
            {
                var scaledPageSize = GetPageScaledSize(pageSize, viewWidth, scale);
                if (scaledPageSize.Width > contentSize.Width)
                {
                    contentSize.Width = scaledPageSize.Width;
                }
                contentSize.Height += scaledPageSize.Height;
            }
            ContentSize = contentSize;
        }

        /// <summary>
        /// Callers hold _lock. Null is ignored, so pages that never got a bitmap can be passed in
        /// freely.
        /// </summary>
        void AddBitmapToCache(Bitmap bitmap)
        {
            if (bitmap != null)
            {
                var size = new Size(bitmap.Width, bitmap.Height);
                List<Bitmap> bitmaps;
                if (!_pagesCache.TryGetValue(size, out bitmaps))
                {
                    bitmaps = new List<Bitmap>();
                    _pagesCache.Add(size, bitmaps);
                }
                bitmaps.Add(bitmap);
            }
        }

        /// <summary>
        /// Reuses the most recently cached bitmap of exactly this size. Otherwise it allocates one,
        /// and on OutOfMemoryError it empties the cache and tries once more, making two attempts in
        /// all. Any other failure, or two memory failures, returns null, and the render thread then
        /// leaves the page without a new bitmap.
        /// </summary>
        Bitmap GetBitmapFromCacheOrNew(Size size)
        {
            Bitmap bitmap = null;
            List<Bitmap> bitmaps;
            if (_pagesCache.TryGetValue(size, out bitmaps) && bitmaps.Count > 0)
            {
                var lastIndex = bitmaps.Count - 1;
                bitmap = bitmaps[lastIndex];
                bitmaps.RemoveAt(lastIndex);
            }
            if (bitmap == null)
            {
                var createAttempts = 2;
                while (createAttempts > 0)
                {
                    try
                    {
                        bitmap = Bitmap.CreateBitmap(size.Width, size.Height, Bitmap.Config.Argb8888);
                    }
                    catch (Java.Lang.OutOfMemoryError)
                    {
                        ClearCache();
                        createAttempts--;
                        continue;
                    }
                    catch
                    {
                    }
                    break;
                }
            }

            return bitmap;
        }

        void ClearCache()
        {
            foreach (var cachedBitmaps in _pagesCache)
            {
                foreach (var bitmap in cachedBitmaps.Value)
                {
                    bitmap.Recycle();
                    bitmap.Dispose();
                }
            }
            _pagesCache.Clear();
        }

        /// <summary>
        /// Scales the page width to the view width times the scale, relative to the widest page,
        /// and keeps the aspect ratio: a 612×792 page with a widest page of 612, a view width of
        /// 1080 and scale 1 gives 1080×1397.
        /// </summary>
        Size GetPageScaledSize(Size pageSize, int width, float scale)
        {
            var w = (int)(pageSize.Width * width * scale / _maxPageWidth);
            return new Size(w, pageSize.Height * w / pageSize.Width);
        }

        /// <summary>
        /// Waits for a signal, then empties the queue one index at a time. Finding the page, sizing
        /// it and taking a bitmap happen under _lock. Rendering happens outside the lock so that
        /// the UI thread is not blocked. Attaching the result happens under the lock again, because
        /// the page list may have changed in between.
        /// </summary>
        void RenderThread()
        {
            var signal = _signal;
            while (!_abort)
            {
                signal.Wait();
                while (true)
                {
                    var pageIndex = -1;
                    Page page = null;
                    var pageSize = Size.Empty;
                    Bitmap bitmap = null;
                    PdfRenderer renderer = null;
                    lock (_lock)
                    {
                        if (_pagesToLoad != null && _pagesToLoad.Count > 0)
                        {
                            pageIndex = _pagesToLoad[0];
                            _pagesToLoad.RemoveAt(0);

                            for (int i = 0; i < _pages.Count; i++)
                            {
                                var p = _pages[i];
                                if (p.Index == pageIndex)
                                {
                                    page = p;
                                    // The pixel size uses _loadingScale only, so a pinch still
                                    // under way does not change the resolution.
                                    pageSize = GetPageScaledSize(_pageSizes[pageIndex], Width, _loadingScale);
                                    break;
                                }
                            }
                            if (page != null)
                            {
                                _isRendering = true;
                                renderer = _renderer;
                                if (renderer != null)
                                {
                                    bitmap = GetBitmapFromCacheOrNew(pageSize);
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (renderer != null && bitmap != null)
                    {
                        PdfRenderer.Page pdfPage = null;
                        try
                        {
                            pdfPage = renderer.OpenPage(pageIndex);
                            // Reused bitmaps still hold an old page, so the bitmap is cleared
                            // before rendering.
                            bitmap.EraseColor(Color.Transparent);
                            pdfPage.Render(bitmap, null, null, PdfRenderMode.ForDisplay);
                        }
                        catch
                        {
                            if (bitmap != null)
                            {
                                lock (_lock)
                                {
                                    if (_destroyRenderer)
                                    {
                                        bitmap.Recycle();
                                        bitmap.Dispose();
                                    }
                                    else
                                    {
                                        AddBitmapToCache(bitmap);
                                    }
                                }
                                bitmap = null;
                            }
                        }
                        finally
                        {
                            if (pdfPage != null)
                            {
                                pdfPage.Close();
                                pdfPage.Dispose();
                            }
                        }
                    }

                    lock (_lock)
                    {
                        // Cleanup ran while this page was rendering, so this thread closes the
                        // renderer and throws away the result.
                        if (_destroyRenderer)
                        {
                            if (renderer != null)
                            {
                                renderer.Close();
                                renderer.Dispose();
                            }
                            if (bitmap != null)
                            {
                                bitmap.Recycle();
                                bitmap.Dispose();
                            }
                            _destroyRenderer = false;
                        }
                        else
                        {
                            // The page is looked up again by index because LoadPages may have
                            // replaced _pages or dropped this page during rendering. If the page
                            // is gone, the bitmap is cached for reuse.
                            page = null;
                            for (int i = 0; i < _pages.Count; i++)
                            {
                                var p = _pages[i];
                                if (p.Index == pageIndex)
                                {
                                    page = p;
                                    break;
                                }
                            }
                            if (page != null)
                            {
                                lock (_bitmapLock)
                                {
                                    page.Rendering = false;
                                    if (bitmap != null)
                                    {
                                        page.Bitmap = bitmap;
                                        if (page.OutOfScaleBitmap != null)
                                        {
                                            page.OutOfScaleBitmap.Recycle();
                                            page.OutOfScaleBitmap.Dispose();
                                            page.OutOfScaleBitmap = null;
                                        }
                                        // The new bitmap matches the current zoom, so the
                                        // stretched bitmap is discarded and the pinch geometry is
                                        // made permanent.
                                        page.ResetScale();
                                    }
                                    else if (page.OutOfScaleBitmap != null)
                                    {
                                        // With no new bitmap, the stretched one is kept as the
                                        // page's bitmap so that the page stays visible.
                                        page.Bitmap = page.OutOfScaleBitmap;
                                        page.OutOfScaleBitmap = null;
                                    }
                                }
                            }
                            else
                            {
                                AddBitmapToCache(bitmap);
                            }
                        }
                        _isRendering = false;
                    }

                    if (!_abort)
                    {
                        // This runs off the UI thread, so the redraw is posted rather than called
                        // directly.
                        PostInvalidate();
                    }
                }
            }
        }


        #region Scale Gesture

        bool _scaleInProgress;
        float _initialSpan;
        float _prevSpan, _currSpan;
        float _focusX, _focusY;

        /// <summary>
        /// Applies each incremental pinch factor at once by moving and resizing the existing page
        /// rectangles; no new bitmaps are rendered until the pinch ends.
        /// </summary>
        bool OnScale(float scaleFactor, int focusX, int focusY)
        {
            Scale(scaleFactor, focusX, focusY);
            Invalidate();
            return true;
        }

        /// <summary>
        /// Folds the pinch zoom into _loadingScale. Each page's current bitmap becomes its
        /// stretched fallback, unless the page already has one, and every page is queued once for
        /// rendering at the new scale. LoadPages then lays out the band again at the new scale.
        /// </summary>
        void OnScaleEnd(float scaleFactor, int focusX, int focusY)
        {
            Scale(scaleFactor, focusX, focusY);
            _loadingScale *= _drawingScale;
            _drawingScale = 1;
            foreach (var page in _pages)
            {
                lock (_bitmapLock)
                {
                    if (page.OutOfScaleBitmap == null)
                    {
                        page.OutOfScaleBitmap = page.Bitmap;
                        page.Bitmap = null;
                    }
                }
                lock (_lock)
                {
                    if (!_pagesToLoad.Contains(page.Index))
                    {
                        _pagesToLoad.Add(page.Index);
                    }
                }
            }

            LoadPages(_loadingScale);
            Invalidate();
        }

        /// <summary>
        /// Limits the total zoom, scales the page rectangles, recomputes the content size and
        /// scrolls so that the point under the fingers stays put. With a zoom of 1.8 and a factor
        /// of 1.5, the result 2.7 is over MAX_SCALE, so the factor becomes 2 / 1.8, about 1.11.
        /// </summary>
        void Scale(float scaleFactor, int fx, int fy)
        {
            var scale = _loadingScale * _drawingScale;
            var oldContentWidth = ContentSize.Width;
            var oldScrollX = ScrollX;
            var oldScrollY = ScrollY;
            // The focus arrives in view coordinates and is moved into content coordinates.
            fx += oldScrollX;
            fy += oldScrollY;

            var newScale = scale * scaleFactor;
            if (newScale > MAX_SCALE)
            {
                scaleFactor = MAX_SCALE / scale;
            }
            if (newScale < MIN_SCALE)
            {
                scaleFactor = MIN_SCALE / scale;
            }

            _drawingScale *= scaleFactor;
            newScale = _loadingScale * _drawingScale;

            foreach (var page in _pages)
            {
                page.Scale(scaleFactor);
            }

            UpdateContentSize(newScale);
            var viewW = Width;
            UpdateContentPosition(fx, fy, viewW, scale, oldContentWidth, oldScrollX, oldScrollY, viewW, Height, newScale, ContentSize, fx - oldScrollX, fy - oldScrollY);
        }

        /// <summary>
        /// Finds the page under (cx, cy) in the old layout and that point's offset within the page.
        /// It scales the offset to the page's new size, then scrolls so that the point lands at
        /// (newOffsetX, newOffsetY) in the view, kept inside the content. Example: a page 1000 wide
        /// becomes 2000 wide with focus 500 and no scroll; the offset 500 becomes 1000, so the view
        /// scrolls to x = 1000 - 500 = 500.
        /// </summary>
        void UpdateContentPosition(int cx, int cy, int oldW, float oldScale, int oldContentWidth, int oldScrollX, int oldScrollY, int newW, int newH, float newScale, Size newContentSize, int newOffsetX, int newOffsetY)
        {
            int globalY;
            var pageIndex = GetPageIndexAtY(oldW, cy, oldScale, out globalY);
            // If the point lies past every page, the scroll position is left as it is.
            if (pageIndex != -1)
            {
                var pageSizeOld = GetPageScaledSize(_pageSizes[pageIndex], oldW, oldScale);
                var pageX = cx - (Math.Max(oldContentWidth, oldW) - pageSizeOld.Width) / 2;
                var pageY = cy - globalY;

                globalY = 0;
                for (int i = 0; i < pageIndex; i++)
                {
                    var h = GetPageScaledSize(_pageSizes[i], newW, newScale).Height;
                    globalY += h;
                }

                var pageSize = GetPageScaledSize(_pageSizes[pageIndex], newW, newScale);
                var shiftX = pageX * pageSize.Width / pageSizeOld.Width;
                var shiftY = pageY * pageSize.Height / pageSizeOld.Height;
                var contentWidth = Math.Max(newContentSize.Width, newW);

                var x = (contentWidth - pageSize.Width) / 2 + shiftX - newOffsetX;
                if (x + newW > newContentSize.Width)
                {
                    x = newContentSize.Width - newW;
                }
                if (x < 0)
                {
                    x = 0;
                }
                var y = globalY + shiftY - newOffsetY;
                if (y + newH > newContentSize.Height)
                {
                    y = newContentSize.Height - newH;
                }
                if (y < 0)
                {
                    y = 0;
                }

                if (oldScrollX != x || oldScrollY != y)
                {
                    ScrollTo(x, y);
                }
            }
        }

        #endregion
    }
}
