using System;
using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Linq;
using Renvaren.UI.DalveRo;
using System.ComponentModel;
using Android.OS;
using System.Runtime.InteropServices;
using ContentAlgignment = Renvaren.UI.ContentAlignment;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;

namespace Renvaren.UI.MonoDroid.UltimateList
{
    /// <summary>
    /// The list reads ScrollX and ScrollY, padding and ContentSize from its base class. It treats
    /// top and bottom padding as the space reserved for the header and footer views. Bounds
    /// combines the scroll position with the padding, so it is expressed in the same content
    /// coordinates as the Left and Top of its child row views.
    /// </summary>
    public class UltimateList : ScrollView, IFilterListView, IListView, IListSearchButtons, IWSListView, IPullToRefresh, IFilterGroupView
    {
        #region private vars

        /// <summary>
        /// Backing value for UseBarcodeButton. The setter copies it to the search bar only if a
        /// search row exists at the moment of the assignment.
        /// </summary>
        bool _useBarcodeButton;

        /// <summary>
        /// Shared by every instance. It stays 0 until AddCellPrescaled first meets a cell with the
        /// Highlight kind, and that call reads it once from a temporary TextView or takes a fixed
        /// fallback.
        /// </summary>
        internal static int HighlightColor;

        /// <summary>
        /// Null while the filter is hidden. IsFilterVisible creates and removes it. Many layout
        /// paths check it, because its height changes the content inset in vertical mode and the
        /// usable bounds in horizontal mode.
        /// </summary>
        SearchRowView _searchRowView;
        /// <summary>
        /// Kept even while no search row exists, so a later IsFilterVisible can hand the buttons to
        /// the new search row.
        /// </summary>
        List<IListSearchButton> _searchButtons;

        /// <summary>
        /// Recycled row views keyed by their runtime type. AddRowToCache pushes detached rows, and
        /// GetRowView&lt;T&gt; pops the most recently pushed one, so a view of one type is never
        /// reused for another.
        /// </summary>
        Dictionary<Type, List<RowView>> _cachedRows; //reuse of row objects
        /// <summary>
        /// Attached row views in data order: entry i shows data row _firstVisibleRowIndex + i. The
        /// click handlers rely on this to turn a sender view back into a data index.
        /// </summary>
        List<RowView> _visibleRows;
        int _firstVisibleRowIndex; //index of first (left most) visible element in data source
        /// <summary>
        /// OnLayout builds earlier rows backward from this frame, so it must stay consistent with
        /// _firstVisibleRowIndex. RequestFullLayout clears only its size and keeps its position.
        /// </summary>
        Rectangle _firstVisibleRowFrame; //bounding box of first (left most) visible element in data source

        /// <summary>
        /// Number of items on the last laid-out line. OnLayout pads the next line with empty slots
        /// for these items, so a partly filled last line keeps its column widths when more rows are
        /// appended while scrolling.
        /// </summary>
        int _lastRowItems;
        /// <summary>
        /// Item count and accumulated size of the trailing line found by
        /// UpdateContentSizeOrFindRowRect. A later call with a nonzero start index resumes this
        /// line instead of walking every row again.
        /// </summary>
        int _lastContentRowItems;
        Size _lastContentRowSize;
        /// <summary>
        /// When true, the next OnLayout sends every current row view to the cache and rebuilds all
        /// lines from the anchor index. The flag is cleared during that pass.
        /// </summary>
        bool _fullLayout;

        /// <summary>
        /// Line capacity limits. MaxItems picks _maxColumns for vertical scrolling and _maxRows for
        /// horizontal scrolling; 0 means the only limit is the available space.
        /// </summary>
        int _maxColumns;
        int _maxRows;

        //filtering
        ScrollOrientation _scrollOrientation;
        String _caption;
        FilterGroup _filterGroup;

        //data source
        string _emptyFilterText;
        /// <summary>
        /// _dataSource is the caller's object, and _data is the adapter that CreateData builds over
        /// it. Every row read goes through _data, and RowCount is 0 while it is null.
        /// </summary>
        object _dataSource;
        DataSource _data;
        /// <summary>
        /// Row templates addressed by index. The default, selected, header and footer template
        /// indexes all point into this list.
        /// </summary>
        List<RowTemplate> _rowTemplates;
        int _templateIndex; //index of default template used by rows
        int _selectedTemplateIndex; //index of selected template used by rows
        int _selectedIndex; //index of selected row, -1 if no row was selected
        /// <summary>
        /// Absolute data index of the row whose cell has an active editor, or -1. OnDataChanged
        /// shifts it when rows are inserted or deleted before it, and OnEditingEnded clears it.
        /// </summary>
        int _rowInEdit;
        /// <summary>
        /// Cell index recorded by RaiseEditingStart and reported back in EditingFinish; -1 when no
        /// edit is pending.
        /// </summary>
        int _cellInEdit;
        /// <summary>
        /// Page count (capped at 10) and current page, both recomputed by RecalculatePages after a
        /// scroll or a ContentSize change.
        /// </summary>
        int _pages;
        int _currentPage;

        /// <summary>
        /// Border colour copied into each template when it is added, so changing it affects only
        /// templates added afterwards.
        /// </summary>
        Android.Graphics.Color _separatorColor;

        /// <summary>
        /// Used only to measure and draw the empty-list text in OnDraw.
        /// </summary>
        Android.Graphics.Paint _paint; 

        /// <summary>
        /// ContentSize at the previous LoadDataChunk call. Any growth compared with it raises
        /// MoreDataNeeded.
        /// </summary>
        Size _lastContentSize;

        /// <summary>
        /// Set while SetFilterText writes the search text without wanting events.
        /// _RaiseFilterChanged and OnSearchChanged both check it.
        /// </summary>
        bool _ignoreFilterChangedEvent;
        /// <summary>
        /// Records that the search box was left, so the next Reset clears focus when it ends
        /// editing.
        /// </summary>
        bool _closeSearch;
        /// <summary>
        /// Last filter text, trimmed. It is kept while no search row exists and copied into a newly
        /// created one.
        /// </summary>
        string _filterText;

        /// <summary>
        /// Pinned views created by UpdateHeaderAndFooter. They are not part of _visibleRows and are
        /// drawn without the row clip.
        /// </summary>
        HeaderFooterRowView _header;
        HeaderFooterRowView _footer;
        #endregion

        #region UltimateList

        /// <summary>
        /// RowClick is raised only when Caption equals the fixed text compared here; in every case
        /// the selected row is then scrolled into view without animation. With no selection,
        /// SelectedIndex is -1 and ScrollToRow does nothing.
        /// </summary>
        public void OnRowEntered()
        {
            if (this.Caption == "Work Crew Employee")
            {
                this.RowClick?.Invoke(this, EventArgs.Empty);
            }
            ScrollToRow(SelectedIndex, false);
        }

        public bool UseBarcodeButton
        {
            get
            {
                return _useBarcodeButton;
            }

            set
            {
                _useBarcodeButton = value;

                // The search bar exists only while the filter is visible.
                if (_searchRowView !=null && _searchRowView.SearchBar != null)
                {
                    _searchRowView.SearchBar.UseBarcodeButton = _useBarcodeButton;
                }
            }
        }
        public UltimateList(Context context)
            : base(context)
        {
            // Only this constructor runs Initialize. The JNI handle constructor below goes
            // straight to the base and skips it.
            Initialize();
        }

        protected UltimateList(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        void Initialize()
        {
            // Sets defaults before any data arrives: -1 for the selection, edit row, edit cell and
            // header/footer templates, one item per line, and vertical scrolling.
            SetBackgroundColor(Design.AppColors.ListBackground);
            CanClearFocus = true;
            // A fresh object, so IsLoadingRow treats a row as a loading placeholder only when its
            // data is this exact instance.
            LoadingIndicator = new object();
            EnableLongPress = true;

            _paint = new Paint();
            _paint.TextSize = Platform.Scale(14f);
            _paint.SetTypeface(FontFactory.Default);
            _paint.AntiAlias = true;
            _paint.SubpixelText = true;
            _paint.Color = Android.Graphics.Color.LightGray;

            // The collections must exist before the orientation assignment below, because the
            // setter may call Reset, which reads them.
            _cachedRows = new Dictionary<Type, List<RowView>>();
            _visibleRows = new List<RowView>();
            _rowTemplates = new List<RowTemplate>();

            _maxColumns = 1;
            _maxRows = 1;

            _selectedIndex = -1;
            _rowInEdit = -1;
            _cellInEdit = -1;

            _headerTemplateIndex = -1;
            _footerTemplateIndex = -1;

            _separatorColor = Design.AppColors.ListSeparator;
            // Assigned through the property, so if the stored value differs from Vertical the
            // setter runs Reset.
            this.ScrollOrientation = ScrollOrientation.Vertical;
            // Children may draw into the padding. DrawChild clips the scrolling rows itself, so
            // only the header, footer and refresh indicator extend there.
            SetClipToPadding(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Everything the list attached is detached before the views are disposed: handlers on
            // the search row, header, footer and visible rows, and the data source's
            // MoveNextCompleted event. After this, none of those objects keeps a delegate pointing
            // at this list.
            if (disposing)
            {
                AppForm appForm = AppForm.SafeInstance;
                // Drops a PagesChanged callback that RecalculatePages may have posted and that has
                // not run yet.
                appForm?.RemoveCallbacks(RaisePagesChanged);

                RemoveAllViews();
                if (_searchRowView != null)
                {
                    _searchRowView.SearchChanged -= OnSearchChanged;
                    _searchRowView.SearchButtonClick -= OnSearchButtonClick;
                    _searchRowView.Dispose();
                    _searchRowView = null;
                }

                _searchButtons = null;

                if (_header != null)
                {
                    _header.CellClick -= OnCellClick;
                    _header.Dispose();
                    _header = null;
                }
                if (_footer != null)
                {
                    _footer.CellClick -= OnCellClick;
                    _footer.Dispose();
                    _footer = null;
                }

                if (_headerDataItem != null)
                {
                    _headerDataItem.Dispose();
                    _headerDataItem = null;
                }
                if (_footerDataItem != null)
                {
                    _footerDataItem.Dispose();
                    _footerDataItem = null;
                }

                if (_cachedRows != null)
                {
                    // Cached rows had their handlers removed by AddRowToCache when they were
                    // cached, so here they are only disposed.
                    foreach (var rows in _cachedRows.Values)
                    {
                        foreach (var row in rows)
                            row.Dispose();
                        rows.Clear();
                    }
                    _cachedRows.Clear();
                    _cachedRows = null;
                }
                if (_visibleRows != null)
                {
                    // Visible rows still carry the handlers that GetRowView attached, so each is
                    // unhooked by its concrete type before disposal.
                    foreach (var row in _visibleRows)
                    {
                        var v = row as ListTemplateRowView;
                        if (v != null)
                        {
                            v.TemplateSelector = null;
                            v.InnerRowClick -= OnInnerRowClick;
                        }

                        var tv = row as TemplateRowView;
                        if (tv != null)
                        {
                            tv.RowClick -= OnRowClick;
                            tv.ButtonClick -= OnButtonClick;
                            tv.CellClick -= OnCellClick;
                            tv.SlideStarting -= OnRowSlideStarting;
                            tv.DataPropertyChanged -= OnDataPropertyChanged;
                        }

                        row.Dispose();
                    }
                    _visibleRows.Clear();
                    _visibleRows = null;
                }
                // DestroyData unhooks and disposes the adapter. The raw source's reflected event
                // is removed separately, because CreateData subscribed to the source itself.
                DestroyData();
                if (_dataSource != null)
                {
                    // The event is found by reflection because the source type is unknown. A
                    // delegate built from the same method and target equals the one CreateData
                    // added, so the removal matches it.
                    EventInfo moveNextCompletedEvent = _dataSource.GetType().GetEvent("MoveNextCompleted");
                    if (moveNextCompletedEvent != null)
                        moveNextCompletedEvent.GetRemoveMethod().Invoke(_dataSource, new object[] { new EventHandler(OnMoveNextCompleted) });
                    _dataSource = null;
                }
                if (_rowTemplates != null)
                {
                    _rowTemplates.Clear();
                    _rowTemplates = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// List of the row templates representing possible rows in ListView. 
        /// </summary>
        public List<RowTemplate> RowTemplates
        {
            get
            {
                return _rowTemplates;
            }
        }

        /// <summary>
        /// Scroll orientation (vertical or horizontal).
        /// </summary>
        public ScrollOrientation ScrollOrientation
        {
            get
            {
                return _scrollOrientation;
            }
            set
            {
                // Line geometry depends entirely on orientation, so a real change resets the
                // scroll position, selection, edits and layout.
                if (_scrollOrientation != value)
                {
                    _scrollOrientation = value;
                    Reset();
                }
            }
        }

        /// <summary>
        /// Total number of the rows, that may be displayed in ListView. The actual number of the loaded rows may be less than RowCount if lazzy data loader is used.
        /// </summary>
        public int RowCount
        {
            get
            {
                // Counts only the items the adapter currently holds. With chunked loading this
                // number grows as GetDataSourceItem and LoadDataChunk pull in more items.
                if (_data == null)
                    return 0;
                return _data.Count;
            }
        }

        /// <summary>
        /// Dispatch row layout - based on ScrollOrientation and MaxColumns, MaxRows
        /// </summary>
        public int MaxItems // Added for grid layout
        {
            get
            {
                // Both layout passes and UpdateContentSizeOrFindRowRect use this as the number of
                // items allowed on one line.
                if (this.ScrollOrientation == ScrollOrientation.Vertical)
                {
                    return this.MaxColumns; // max number of columns
                }
                else
                {
                    return this.MaxRows; // max number of rows
                }
            }
        }

        /// <summary>
        /// Invoked after the number of pages changed.
        /// </summary>
        public event EventHandler PagesChanged;

        /// <summary>
        /// Number of the pages.
        /// </summary>
        public int Pages
        {
            get
            {
                return _pages;
            }
        }

        /// <summary>
        /// Index of the current page. 0 if Pages <= 1.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
        }

        /// <summary>
        /// Function that selects list row template based on current item and selection flag.
        /// </summary>
        internal Func<object, bool, RowTemplate> ListTemplateSelector { get; set; }

        /// <summary>
        /// Set to true to snap control to the nearest row if the user stop scrolling.
        /// </summary>
        public bool Snap { get; set; }

        /// <summary>
        /// Set to true to clear form focus when clicking on list view. 
        /// </summary>
        public bool CanClearFocus { get; set; }
        #endregion

        #region TemplateRowView.Android.Overrides

        public int SearchBarHeight
        {
            get
            {
                if (_searchRowView == null)  
                    return 0;
                return _searchRowView.Height;
            }
        }

        /// <summary>
        /// Rectangle of the visible area in the list view. It calculates with content inset.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                // Adding ScrollX and ScrollY puts the rectangle in content coordinates. Example:
                // ScrollY 300, PaddingTop 50, Height 800 and PaddingBottom 40 give Y = 350 and
                // Height = 710.
                int left = PaddingLeft;
                int top = PaddingTop;
                return new Rectangle(ScrollX + left, ScrollY + top,
                    Width - left - PaddingRight, Height - top - PaddingBottom);
            }
        }

        /// <summary>
        /// Size of the whole content. Use to manually specify size of bounds of all rows, that allows lazy loading of data.
        /// </summary>
        public override Size ContentSize
        {
            get
            {
                return base.ContentSize;
            }
            set
            {
                // Every content-size update recomputes the paging, so
                // UpdateContentSizeOrFindRowRect also refreshes Pages and CurrentPage.
                base.ContentSize = value;
                RecalculatePages();
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            int deltaTop = 0;
            // Cached cell frames depend on the row width, so they are cleared. The chunk size is
            // re-estimated from the new area.
            ClearTemplateCellFrames();
            UpdateDefaultChunkSize();

            // When only the height changed, recomputing the content size is enough. Otherwise
            // (width changed, or neither changed) every cached row size is dropped, because the
            // sizes were computed for the old width.
            if (oldw == w && oldh != h) 
            {
                // vertical scroll - update content size now and update visible rows later
                UpdateContentSizeOrFindRowRect(0, -1);
            }
            else 
            {
                if (_data != null)
                {
                    // GetRowSize caches a size in each item's RowSize. Nulling it forces
                    // recomputation at the new width.
                    for (int i = 0; i < _data.Count; ++i)
                    {
                        DataSourceItem item = _data[i];
                        if (item != null)
                            item.RowSize = null;
                    }
                }

                if (_headerDataItem != null)
                    _headerDataItem.RowSize = null;
                if (_footerDataItem != null)
                    _footerDataItem.RowSize = null;
                
                // A header or footer can change the top padding. The difference is applied to the
                // search row further down so it stays under the header.
                int oldT = this.PaddingTop;
                UpdateHeaderAndFooter();
                int newT = this.PaddingTop;
                if (oldT != newT)
                    deltaTop = newT - oldT;

                // ReloadData may move _firstVisibleRowIndex. In vertical mode the block below
                // restores the old first row and then walks back over earlier rows that fit on the
                // same line, so the restored line starts at the left edge.
                int oldIndex = _firstVisibleRowIndex;
                ReloadData();

                if (oldIndex != _firstVisibleRowIndex && this.ScrollOrientation == ScrollOrientation.Vertical)
                {

                    // Guarantee _firstVisibleRowIndex stays at same offset, but row width changes
                    _fullLayout = true;
                    Rectangle bounds = this.Bounds;
                    // Only the location of the old first row is needed; its size is left empty.
                    Rectangle rowFrame = new Rectangle(UpdateContentSizeOrFindRowRect(0, oldIndex).Location, Size.Empty);

                    // Example: if the old first row (index 7) sits at x = 200 and the rows are 100
                    // wide, two steps move back to index 6 at 100 and then index 5 at 0, which
                    // starts the line.
                    while (oldIndex > 0 && rowFrame.Left > bounds.Left)
                    {
                        Size rowSize = ShrinkRowSizeIfNeeded(GetRowSize(oldIndex - 1));
                        if (rowFrame.Left - rowSize.Width >= bounds.Left)
                        {
                            oldIndex--;
                            rowFrame.Offset(-rowSize.Width, 0);
                        }
                        else
                            break;
                    }

                    _firstVisibleRowIndex = oldIndex;
                    _firstVisibleRowFrame = rowFrame;
                    // Scrolls so the restored line is at the top. The forced full layout then
                    // rebuilds the rows from this anchor.
                    ScrollTo(ScrollX, _firstVisibleRowFrame.Top);
                }


                // The selected row, if any, is brought back into view after the size change.
                ScrollToRow(SelectedIndex, false);
            }

            if (_searchRowView != null)
            {
                // Here we adjust y in case there is a DisplayMode.Fill title so we don't cover it
                _searchRowView.SetLayout(_searchRowView.Left, _searchRowView.Top+deltaTop, w, _searchRowView.Bottom+deltaTop);
            }

            base.OnSizeChanged(w, h, oldw, oldh);
        }

        /// <summary>
        /// The paging is recomputed first; _DidScroll then moves the search row to follow the
        /// scroll.
        /// </summary>
        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            RecalculatePages();
            this._DidScroll();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Both values come from the height spec, and both branches below change only the
            // height.
            int widthGrid = MeasureSpec.GetSize(heightMeasureSpec);
            MeasureSpecMode modeGrid = MeasureSpec.GetMode(heightMeasureSpec);

            // Example for an unspecified height of 0: the tallest template other than the header
            // and footer is 60, MaxItems is 3, the header is 40 and there is no footer, giving 60
            // × 3 + 40 = 220.
            if (modeGrid == MeasureSpecMode.Unspecified && widthGrid == 0) // wrap_content
            {
                int heightGrid = 0;
                RowTemplate headerTemplate = GetHeaderOrFooterTemplate(true);
                RowTemplate footerTemplate = GetHeaderOrFooterTemplate(false);
                foreach (RowTemplate template in _rowTemplates)
                {
                    if (template != headerTemplate && template != footerTemplate)
                    {
                        Size s = template.GetSize();
                        if (heightGrid < s.Height)
                            heightGrid = s.Height;
                    }
                }

                heightGrid = heightGrid * MaxItems;
                heightGrid += headerTemplate != null ? headerTemplate.GetSize().Height : 0;
                heightGrid += footerTemplate != null ? footerTemplate.GetSize().Height : 0;
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(heightGrid, MeasureSpecMode.Exactly);
            }
            else if (modeGrid == MeasureSpecMode.AtMost) // !! wrap_content mode !! set height to content height, if there is enough space
            {
                // this makes the height as small as possible 
                // while still not exceeding the available space
                UpdateContentSizeOrFindRowRect(0, -1);
                // Example: content 300 plus a 40 px header under a 600 px AtMost limit gives a 340
                // px spec. If the content would not fit under the limit, the spec is left
                // unchanged.
                int heightContent = ContentSize.Height;
                RowTemplate headerTemplate = GetHeaderOrFooterTemplate(true);
                RowTemplate footerTemplate = GetHeaderOrFooterTemplate(false);

                heightContent += headerTemplate != null ? headerTemplate.GetSize().Height : 0;
                heightContent += footerTemplate != null ? footerTemplate.GetSize().Height : 0;
                if (heightContent < widthGrid)
                    heightMeasureSpec = MeasureSpec.MakeMeasureSpec( heightContent, modeGrid);
            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            Rectangle bounds = Bounds; //bounds of drawing (visible) area
            // The header is pinned at the current ScrollY and the footer at ScrollY + Height, so
            // both stay fixed on screen while the content scrolls under them. Each is re-measured
            // only when it has requested layout.
            if (_header != null)
            {
                if (_header.IsLayoutRequested)
                {
                    Size s = _header.Template.GetSize();
                    _header.Measure(MeasureSpec.MakeMeasureSpec(s.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(s.Height, MeasureSpecMode.Exactly));
                }
                int top = this.ScrollY;
                _header.Layout(bounds.Left, top, bounds.Right, top + _header.MeasuredHeight);
            }

            if (_footer != null)
            {
                if (_footer.IsLayoutRequested)
                {
                    Size s = _footer.Template.GetSize();
                    _footer.Measure(MeasureSpec.MakeMeasureSpec(s.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(s.Height, MeasureSpecMode.Exactly));
                }
                int bottom = this.ScrollY + this.Height;
                _footer.Layout(bounds.Left, bottom - _footer.MeasuredHeight, bounds.Right, bottom);
            }

            // In horizontal mode the search row takes a band at the top, so rows are laid out
            // below it.
            if (this.ScrollOrientation == ScrollOrientation.Horizontal && _searchRowView != null)
            {
                bounds.Y += _searchRowView.Height;
                bounds.Height -= _searchRowView.Height;
            }
            if (_searchRowView != null && _searchRowView.IsLayoutRequested)
            {
                    // without this, it is drawn again when controls are added and reloaded
                    _searchRowView.Measure(
                        MeasureSpec.MakeMeasureSpec(_searchRowView.Width, MeasureSpecMode.Exactly),
                        MeasureSpec.MakeMeasureSpec(_searchRowView.Height, MeasureSpecMode.Exactly));

                    _searchRowView.Layout(_searchRowView.Left, _searchRowView.Top,
                        _searchRowView.Right, _searchRowView.Bottom);
            }

            // First pass: keep the row views that still intersect bounds and cache the rest. Each
            // row that left before the top or left edge advances _firstVisibleRowIndex by one,
            // clamped to the last row index.
            List<RowView> visibleRows = new List<RowView>(); //rows that are visible after layout
            bool testInvisibleRows = true; //check if rows can be moved to cached ones
            int i;

            for (i = 0; i < _visibleRows.Count; ++i) 
            {
                RowView rowView = _visibleRows[i];
                // A full layout discards every current view, and the lines are rebuilt from the
                // anchor index and frame.
                if (_fullLayout)
                {
                    AddRowToCache(rowView);
                }
                else
                {
                    Rectangle viewRect = GetViewRect(rowView);
                    if (viewRect.IntersectsWith(bounds)) //is the row in list view bounds?
                    {
                        visibleRows.Add(rowView);
                        if (rowView.IsLayoutRequested)
                        {
                            rowView.Measure(MeasureSpec.MakeMeasureSpec(rowView.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(rowView.Height, MeasureSpecMode.Exactly));
                            rowView.Layout(rowView.Left, rowView.Top, rowView.Right, rowView.Bottom);
                        }
                    }
                    else 
                    {
                        if (this.ScrollOrientation == ScrollOrientation.Vertical)
                        {
                            if (rowView.Bottom <= bounds.Top)
                            {
                                _firstVisibleRowIndex = Math.Min(_firstVisibleRowIndex + 1, RowCount - 1);
                                // The next kept row becomes the anchor frame. If the dropped row
                                // was the last view, a zero-width frame at its right edge marks
                                // the anchor position instead.
                                _firstVisibleRowFrame = (i < _visibleRows.Count - 1) ? GetViewRect(_visibleRows[i + 1]) : new Rectangle(rowView.Right, rowView.Top, 0, rowView.Height);
                            }
                            else if (testInvisibleRows && rowView.Top >= bounds.Bottom)
                            {
                                testInvisibleRows = false;
                                int count = visibleRows.Count;
                                if (count > 0)
                                {
                                    int rowTop = visibleRows[count - 1].Top;
                                    _lastRowItems = 1;
                                    for (int j = count - 2; j >= 0; j--)
                                    {
                                        if (visibleRows[j].Top != rowTop)
                                            break;
                                        _lastRowItems++;
                                    }
                                }
                                else _lastRowItems = 0;
                            }
                        }
                        else if (this.ScrollOrientation == ScrollOrientation.Horizontal)
                        {
                            // This mirrors the vertical case on the horizontal axis: rows are
                            // compared on their left edge, and the anchor fallback is a
                            // zero-height frame at the bottom edge.
                            if (rowView.Right <= bounds.Left)
                            {
                                _firstVisibleRowIndex = Math.Min(_firstVisibleRowIndex + 1, RowCount - 1);
                                _firstVisibleRowFrame = (i < _visibleRows.Count - 1) ? GetViewRect(_visibleRows[i + 1]) : new Rectangle(rowView.Left, rowView.Bottom, rowView.Width, 0);
                            }
                            else if (testInvisibleRows && rowView.Left >= bounds.Right)
                            {
                                testInvisibleRows = false;
                                int count = visibleRows.Count;
                                if (count > 0)
                                {
                                    int rowLeft = visibleRows[count - 1].Left;
                                    _lastRowItems = 1;
                                    for (int j = count - 2; j >= 0; j--)
                                    {
                                        if (visibleRows[j].Left != rowLeft)
                                            break;
                                        _lastRowItems++;
                                    }
                                }
                                else _lastRowItems = 0;
                            }
                        }

                        AddRowToCache(rowView);
                    }
                }
            }
            _fullLayout = false;
            _visibleRows = visibleRows;
            // With no row kept, there is no last line to pad.
            if (_visibleRows.Count == 0)
                _lastRowItems = 0;

            // Each pair holds a view and its extent along the line: the width in vertical mode,
            // the height in horizontal mode.
            var lineViews = new List<KeyValuePair<RowView, Int32>>();//rows in one line for orientation

            int maxColumns = MaxItems;
            // With fullSize, LayoutLine splits the line's extent evenly among its items. This
            // applies always in vertical mode, and in horizontal mode only when a line holds a
            // single item.
            bool fullSize = (maxColumns == 1 || this.ScrollOrientation == ScrollOrientation.Vertical);
            int columns = 0;
            // Second pass: create rows before the anchor, walking backward from
            // _firstVisibleRowIndex - 1 while the previous rectangle still reaches past the top
            // (or left) edge. Each candidate is placed just before nextRect on the same line.
            int k = _firstVisibleRowIndex - 1;
            Rectangle nextRect = _firstVisibleRowFrame;
            int lineSize = (this.ScrollOrientation == ScrollOrientation.Vertical ? _firstVisibleRowFrame.Height : _firstVisibleRowFrame.Width);
            while (k >= 0 && ((this.ScrollOrientation == ScrollOrientation.Vertical && nextRect.Bottom > bounds.Top) || (this.ScrollOrientation == ScrollOrientation.Horizontal && nextRect.Right > bounds.Left))) 
            {
                Size rowSize = ShrinkRowSizeIfNeeded(GetRowSize(k));
                Rectangle rowRect = (this.ScrollOrientation == ScrollOrientation.Vertical ? new Rectangle(nextRect.Left - rowSize.Width, nextRect.Bottom - rowSize.Height, rowSize.Width, rowSize.Height) : new Rectangle(nextRect.Right - rowSize.Width, nextRect.Top - rowSize.Height, rowSize.Width, rowSize.Height));
                // A new line starts when the current line already holds MaxItems items, or when
                // the candidate would begin before the edge while the line has items, or would lie
                // wholly outside it. The collected line is laid out first, and the candidate then
                // moves to the far end of the preceding line.
                if (maxColumns > 0 && columns == maxColumns ||
                    (this.ScrollOrientation == ScrollOrientation.Vertical && (lineViews.Count > 0 && rowRect.Left < bounds.Left || rowRect.Right <= bounds.Left) ||
                     this.ScrollOrientation == ScrollOrientation.Horizontal && (lineViews.Count > 0 && rowRect.Top < bounds.Top || rowRect.Bottom <= bounds.Top)
                    ))
                {
                    //we need a new line
                    if (lineViews.Count > 0)
                    {
                        LayoutLine(lineViews, bounds, bounds.Width, (this.ScrollOrientation == ScrollOrientation.Vertical ? nextRect.Bottom : nextRect.Right) - lineSize, lineSize, fullSize);

                    }
                    rowRect.X = (this.ScrollOrientation == ScrollOrientation.Vertical ? bounds.Right : nextRect.Right - lineSize) - rowRect.Width;
                    rowRect.Y = (this.ScrollOrientation == ScrollOrientation.Vertical ? nextRect.Bottom - lineSize : bounds.Bottom) - rowRect.Height;
                    lineSize = 0;
                    lineViews.Clear();
                    columns = 0;
                }
                // Only rows that intersect the bounds get a view. Skipped rows still move k and
                // the running rectangle.
                if (rowRect.IntersectsWith(bounds) )//Limit loading of views
                {
                    RowView rowView = GetRowView(k);
                    // The walk goes backward, so views are inserted at the front. This keeps
                    // lineViews, _visibleRows and the child order in data order.
                    lineViews.Insert(0, new KeyValuePair<RowView, Int32>(rowView, this.ScrollOrientation == ScrollOrientation.Vertical ? rowRect.Width : rowRect.Height));
                    _visibleRows.Insert(0, rowView);
                    InsertView(rowView, 0);
                    _firstVisibleRowIndex = k;
                }
                if (this.ScrollOrientation == ScrollOrientation.Vertical && lineSize < rowRect.Height)
                {
                    lineSize = rowRect.Height;
                }
                else if (this.ScrollOrientation == ScrollOrientation.Horizontal && lineSize < rowRect.Width)
                {
                    lineSize = rowRect.Width;
                }

                k--;
                columns++;
                nextRect = rowRect;
            }
            if (lineViews.Count > 0)
            {
                LayoutLine(lineViews, bounds, bounds.Width, (this.ScrollOrientation == ScrollOrientation.Vertical ? nextRect.Bottom : nextRect.Right) - lineSize, lineSize, fullSize);
                lineViews.Clear();
            }

            // After the backward pass, the anchor frame is re-read from the first real view.
            if (_visibleRows.Count > 0)
                _firstVisibleRowFrame = GetViewRect(_visibleRows[0]);

            //next rows
            k = _firstVisibleRowIndex + _visibleRows.Count;
            // With no views at all, the anchor frame is used, or the padded origin when the anchor
            // is row 0.
            Rectangle lastRect = _visibleRows.Count > 0 ? GetViewRect(_visibleRows[_visibleRows.Count - 1]) : (_firstVisibleRowIndex == 0) ? new Rectangle(PaddingLeft, PaddingTop, 0, 0) : _firstVisibleRowFrame;
            lineSize = (this.ScrollOrientation == ScrollOrientation.Vertical ? lastRect.Height : lastRect.Width);

            int rowCount = RowCount;
            // If nothing has been loaded yet and the source can provide more, one chunk is fetched
            // so an empty list can start filling.
            if (rowCount == 0 && _data != null && !_data.AllDataLoaded)
            {
                LoadDataChunk(DefaultDataChunkSize);
                rowCount = RowCount;
            }

            //add empty rows
            for (int j = 0; j < _lastRowItems; j++)
            {
                // Null placeholders stand for the items already on the last visible line. They
                // keep the column count and the widths when new rows join that line, and
                // LayoutLine skips them. Example: with 3 columns and 2 items on the last line, the
                // next row becomes the third column.
                int index = (_visibleRows.Count - _lastRowItems) + j;
                lineViews.Add(new KeyValuePair<RowView, Int32>(null, (this.ScrollOrientation == ScrollOrientation.Vertical ? _visibleRows[index].Width : _visibleRows[index].Height)));
            }
            columns = lineViews.Count;

            while (k < rowCount && ((this.ScrollOrientation == ScrollOrientation.Vertical && lastRect.Top < bounds.Bottom) || (this.ScrollOrientation == ScrollOrientation.Horizontal && lastRect.Left < bounds.Right)))
            {
                Size rowSize = ShrinkRowSizeIfNeeded(GetRowSize(k));
                Rectangle rowRect = (this.ScrollOrientation == ScrollOrientation.Vertical ? new Rectangle(lastRect.Right, lastRect.Top, rowSize.Width, rowSize.Height) : new Rectangle(lastRect.Left, lastRect.Bottom, rowSize.Width, rowSize.Height));
                // The forward line-break rule: MaxItems has been reached, or the row would cross
                // the right (or bottom) edge. The new line starts at the edge, past the thickest
                // item of the previous line, and that line's item count is stored in
                // _lastRowItems.
                if (maxColumns > 0 && columns == maxColumns || (this.ScrollOrientation == ScrollOrientation.Vertical && rowRect.Right > bounds.Right || this.ScrollOrientation == ScrollOrientation.Horizontal && rowRect.Bottom > bounds.Bottom))
                {
                    //we need a new line
                    if (lineViews.Count > 0)
                    {
                        LayoutLine(lineViews, bounds, bounds.Width, (this.ScrollOrientation == ScrollOrientation.Vertical ? lastRect.Top : lastRect.Left), lineSize, fullSize);
                    }
                    rowRect.X = (this.ScrollOrientation == ScrollOrientation.Vertical ? bounds.Left : lastRect.Left + lineSize);
                    rowRect.Y = (this.ScrollOrientation == ScrollOrientation.Vertical ? lastRect.Top + lineSize : bounds.Top);
                    lineSize = 0;
                    _lastRowItems = columns;
                    lineViews.Clear();
                    columns = 0;
                }
                if (rowRect.IntersectsWith(bounds)) // Limit loading of views to within bounds, helps speed up with small number of data items.
                {
                    // If nothing was visible yet, the first appended view becomes the anchor.
                    if (_visibleRows.Count == 0)
                    {
                        _firstVisibleRowIndex = k;
                        _firstVisibleRowFrame = rowRect;
                    }
                    RowView rowView = GetRowView(k);
                    lineViews.Add(new KeyValuePair<RowView, Int32>(rowView, this.ScrollOrientation == ScrollOrientation.Vertical ? rowRect.Width : rowRect.Height));
                    // The view is inserted at a child index equal to the visible count, so new
                    // views follow the existing ones.
                    InsertView(rowView, _visibleRows.Count);
                    _visibleRows.Add(rowView);
                }
                if (this.ScrollOrientation == ScrollOrientation.Vertical && lineSize < rowRect.Height)
                {
                    lineSize = rowRect.Height;
                }
                else if (this.ScrollOrientation == ScrollOrientation.Horizontal && lineSize < rowRect.Width)
                {
                    lineSize = rowRect.Width;
                }
                columns++;
                k++;
                lastRect = rowRect;
                // When the walk reaches the last loaded row while still inside the bounds, another
                // chunk is requested so scrolling can continue. rowCount is re-read because
                // loading can raise it.
                if (k == rowCount - 1)
                {
                    if ((this.ScrollOrientation == ScrollOrientation.Vertical && rowRect.Top < bounds.Bottom) || (this.ScrollOrientation == ScrollOrientation.Horizontal && rowRect.Left < bounds.Right))
                    {
                        LoadDataChunk(DefaultDataChunkSize);
                        rowCount = RowCount;
                    }
                }
            }

            if (lineViews.Count > 0)
            {
                Rectangle lineBounds = bounds;
                // In fullSize mode, a final line with fewer items than the previous line gets a
                // proportional share of the extent. Example: 2 items after a 3-item line in width
                // 900 get 600 px, so each stays 300 wide.
                if (fullSize && lineViews.Count < _lastRowItems)
                {
                    if (this.ScrollOrientation == ScrollOrientation.Vertical)
                    {
                        lineBounds.Width = lineBounds.Width * lineViews.Count / _lastRowItems;
                    }
                    else if (this.ScrollOrientation == ScrollOrientation.Horizontal)
                    {
                        lineBounds.Height = lineBounds.Height * lineViews.Count / _lastRowItems;
                    }
                }
                LayoutLine(lineViews, lineBounds, bounds.Width, (this.ScrollOrientation == ScrollOrientation.Vertical ? lastRect.Top : lastRect.Left), lineSize, fullSize);
                // The final line's item count is recorded for the next layout pass.
                _lastRowItems = lineViews.Count;
                lineViews.Clear();
            }

            if (_visibleRows.Count > 0)
                _firstVisibleRowFrame = GetViewRect(_visibleRows[0]);

            base.OnLayout(changed, l, t, r, b);
        }

        /*
         * Input is kvp of child items in this "line" - rows or columns
         * if fullSize - distribute the length evenly
         */
        private void LayoutLine(List<KeyValuePair<RowView, int>> lineViews, Rectangle bounds, int width, int startPos, int maxSize, bool fullSize)
        {
            // Lines run left to right in vertical mode and top to bottom in horizontal mode.
            bool isVertical = (this.ScrollOrientation == ScrollOrientation.Vertical);
            int lineCount = lineViews.Count;
            // rect starts as a zero-extent slot at startPos, with maxSize as the line thickness.
            // Each item is then offset by the previous item's extent.
            Rectangle rect = isVertical ? new Rectangle(bounds.Left, startPos, 0, maxSize) : new Rectangle(startPos, bounds.Top, maxSize, 0);

            // How to size columns
            int altSize = (fullSize && lineCount > 0) ? (isVertical ? bounds.Width : bounds.Height) / lineCount : 0;

            for (int i = 0; i < lineCount; i++)
            {
                KeyValuePair<RowView, int> kvp = lineViews[i];

                // Vertical -- offset to the right by width so far
                if (this.ScrollOrientation == ScrollOrientation.Vertical)
                {
                    // Vertical lines move right by the width of the previous item.
                    rect.Offset(rect.Width, 0);

                    // With fullSize, each item gets bounds.Width / lineCount. The integer
                    // remainder goes to the item whose right edge ends up within lineCount pixels
                    // of the bounds. Example: width 1000 and 3 items give 333, 333 and 334.
                    rect.Width = (fullSize ? altSize : kvp.Value);
                    if (fullSize && bounds.Right - rect.Right < lineCount)
                        rect.Width += bounds.Right - rect.Right; //adjust last item

                }
                else
                {
                    // Horizontal lines move down by the height of the previous item.
                    rect.Offset(0, rect.Height);
                    rect.Height = (fullSize ? altSize : kvp.Value);
                }

                if (kvp.Key == null)
                    continue;  // it was created to preserve evenly distributed cells while scrolling 

                // Set the Borders for the RowView
                TemplateRowView trView = kvp.Key as TemplateRowView;
                if (trView != null)
                {
                    // Every row gets a bottom border. A right border is added in horizontal mode,
                    // or in vertical fullSize mode for items ending more than lineCount pixels
                    // before width, so the last column gets none.
                    RowView.RowBorder border = RowView.RowBorder.Bottom;
                    if (!isVertical || (fullSize && rect.Right + lineCount < width))
                        border |= RowView.RowBorder.Right;
                    trView.Border = border;
                }

                // Measure and layout RowView
                kvp.Key.Measure(
                    MeasureSpec.MakeMeasureSpec(rect.Width, MeasureSpecMode.Exactly),
                    MeasureSpec.MakeMeasureSpec(rect.Height, MeasureSpecMode.Exactly));
                kvp.Key.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
            }
        }

        protected override bool DrawChild(Canvas canvas, View child, long drawingTime)
        {
            // Scrolling rows are clipped to the padded visible area so they never draw under the
            // header, footer or padding. Those views and the refresh indicator are drawn
            // unclipped.
            bool isScrollingChild = child != _header && child != _footer && child != RefreshIndicatorView;
            int save = 0;
            if (isScrollingChild)
            {
                // Save and RestoreToCount bracket the clip so it does not carry over to the next
                // child.
                save = canvas.Save(SaveFlags.Clip);
                int l = ScrollX;
                int t = ScrollY;
                canvas.ClipRect(l + PaddingLeft, t + PaddingTop, l + this.Width - PaddingRight, t + this.Height - PaddingBottom);
            }

            bool result = base.DrawChild(canvas, child, drawingTime);

            if (isScrollingChild)
                canvas.RestoreToCount(save);

            return result;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // Only for an empty list: the text from GetEmptyListText is drawn inside Bounds
            // reduced by ContentInset.
            if (RowCount == 0)
            {
                var getEmptyListText = this.GetEmptyListText;
                if (getEmptyListText != null)
                {
                    string emptyText = getEmptyListText(this);
                    if (!string.IsNullOrEmpty(emptyText))
                    {
                        var ci = ContentInset;
                        Rectangle r = Bounds;
                        r.X += ci.Left;
                        r.Y += ci.Top;
                        r.Width -= ci.Left + ci.Right;
                        r.Height -= ci.Top + ci.Bottom;
                        float d = base.Context.Resources.DisplayMetrics.Density;
                        int textHeight;
                        Size textSize = r.Size;
                        // The text is wrapped to the inset width, and the returned height is used
                        // to centre it vertically. Example: a 600 px area and 60 px of text put
                        // its top at 270.
                        textSize.Height = TextDrawer.GetTextHeight(emptyText, _paint, textSize.Width, d, out textHeight);
                        r.X = (r.Width - textSize.Width) / 2;
                        r.Y = (r.Height - textSize.Height) / 2;
                        r.Size = textSize;
                        TextDrawer.DrawText(canvas, emptyText, r, Paint.Align.Center, _paint, true, d);
                    }
                }
            }
        }


        public override bool OnTouchEvent(MotionEvent ev)
        {
            // On an empty list, an up event of the first pointer inside Bounds raises
            // EmptyListClick. The event is still passed to the base for scrolling.
            if (RowCount == 0 && ev.ActionIndex == 0 && ev.ActionMasked == MotionEventActions.Up)
            {
                if (Bounds.Contains((int)ev.GetX(), (int)ev.GetY()))
                {
                    EmptyListClick?.Invoke(this, EventArgs.Empty);
                }
            }
            return base.OnTouchEvent(ev);
        }

        protected override void OnLongPress(int x, int y)
        {
            // Long press is ignored on an empty list. Otherwise the base handles it first and
            // MultiSelectChanged is raised afterwards.
            if (RowCount > 0)
            {
                base.OnLongPress(x,y);
                MultiSelectChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override int EdgeGlowTopOffset
        {
            get
            {
                // The edge glow starts below the header padding and ends above the footer padding.
                return PaddingTop;
            }
        }


        protected override int EdgeGlowBottomOffset
        {
            get
            {
                return PaddingBottom;
            }
        }

        public void ReloadData()
        {
            // Forces a full rebuild: every view is marked for caching, and ContentSize is
            // recomputed, which also resets the anchor when all content fits. Layout is then
            // requested. Appends at the end take the cheaper route of resuming the content-size
            // walk from the new index.
            _fullLayout = true;
            UpdateContentSizeOrFindRowRect(0, -1);
            RequestLayout();
        }

        void OnRowClick(object sender, EventArgs e)
        {
            // CanClick blocks clicks while any visible row is being dragged.
            if (CanClick())
            {
                // Any inline edit is ended and focus is cleared across the form before the
                // selection changes.
                FinishEditing(true, true);
                if (_visibleRows.Count > 0)
                {
                    // The first slid row found is unslid.
                    foreach (var row in _visibleRows)
                    {
                        if (row is TemplateRowView && ((TemplateRowView)row).Slided)
                        {
                            ((TemplateRowView)row).Unslide();
                            break;
                        }
                    }
                    // The sender's position in _visibleRows plus the anchor index gives its data
                    // index. Passing false means the selection does not scroll.
                    int newIndex = _visibleRows.IndexOf((RowView)sender) + _firstVisibleRowIndex;
                    SetSelectedIndex(newIndex, false);
                    var handler = RowClick;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }
            }
        }

        void OnCellClick(object sender, CellClickEventArgs e)
        {
            if (CanClick())
            {
                FinishEditing(true, true);
                // The header and footer are not in _visibleRows, so a click from them is allowed
                // through even when no row view exists.
                bool hasRowViews = sender != null && (object.ReferenceEquals(sender, _header) || object.ReferenceEquals(sender, _footer));
                if ((_visibleRows.Count > 0) | hasRowViews)
                {
                    var rowView = sender as TemplateRowView;
                    // Only senders that are TemplateRowView can start editing. The EditingStart
                    // handler can cancel the row selection through the returned flag.
                    if (rowView != null)
                        e.CancelRowSelect = RaiseEditingStart((TemplateRowView)sender, e.Cell, e.Binding, e.FromKeyboard);
                    if (!e.CancelRowSelect)
                    {
                        var handler = CellClick;
                        if (handler != null)
                        {
                            // Row is -1 for the header, -2 for the footer, and otherwise the data
                            // index.
                            e.Row = GetRowIndex((RowView)sender);
                            handler(this, e);
                        }
                    }
                }
                else
                {
                    //row clicked that has no row view created but on which no action occured. In this case
                    //we send editing start event with this row.
                    Post(() =>
                    {
                        if (_visibleRows.Count > 0)
                        {
                            TemplateRowView rowView = null;
                            foreach (var row in _visibleRows)
                            {
                                var rView = row as TemplateRowView;
                                if (rView != null && rView.Data != null && rView.Data.Data == e.Data)
                                {
                                    rowView = rView;
                                    break;
                                }
                            }
                            if (rowView != null)
                                RaiseEditingStart(rowView, e.Cell, e.Binding, e.FromKeyboard);
                        }
                    });
                    // Row selection is cancelled for this tap.
                    e.CancelRowSelect = true;
                }
            }
        }

        bool RaiseEditingStart(TemplateRowView rowView, int cellIndex, object binding, bool fromKeyboard)
        {
            // Returns the handler's CancelRowSelect. It returns false when the cell is null, is
            // neither editable nor clickable (clickable counts only for touch, not keyboard), or
            // when EditingStart has no listeners. _cellInEdit is set before the handler runs, and
            // OnEditingEnded later reports it in EditingFinish.
            int rowIndex = GetRowIndex(rowView);
            Cell cell = rowView.Template.Cells[cellIndex];
            if (cell != null)
            {
                if (cell.IsEditable || cell.IsClickable && !fromKeyboard/*when clicking on cell, it should be handled as click in case of non editable cells*/)
                {
                    EventHandler<EditingStartEventArgs> handler = EditingStart;
                    if (handler != null)
                    {
                        _cellInEdit = cellIndex;
                        var ea = new EditingStartEventArgs()
                        {
                            Row = rowIndex,
                            Cell = cellIndex,
                            Binding = binding,
                            FromKeyboard = fromKeyboard || _rowInEdit >= 0,
                            Action = cell.CellKind & ListCellKind.ActionMask // we sent this here, because it is property of cell instance which is released DataPropertyChanged immediately
                        };

                        handler(this, ea);
                        return ea.CancelRowSelect;
                    }
                }
            }
            return false;
        }

        int GetRowIndex(RowView rowView)
        {
            int ret;
            // -1 and -2 mark the header and the footer. A view that is not among the visible rows
            // also yields -1, because IndexOf returns -1 and no offset is added.
            if (rowView == _header)
                ret = -1/*LVPosition.Header*/;
            else if (rowView == _footer)
                ret = -2/*LVPosition.Footer*/;
            else
            {
                ret = _visibleRows.IndexOf(rowView);
                if (ret >= 0)
                    ret += _firstVisibleRowIndex;
            }
            return ret;
        }

        void OnButtonClick(object sender, ListButtonEventArgs e)
        {
            if (CanClick())
            {
                FinishEditing(true, true);
                if (_visibleRows.Count > 0)
                {
                    var handler = ButtonClick;
                    if (handler != null)
                    {
                        // Data index of the sender row, mapped the same way as in OnRowClick.
                        e.Row = _visibleRows.IndexOf((RowView)sender) + _firstVisibleRowIndex;
                        handler(this, e);
                    }
                }
            }
        }

        void OnInnerRowClick(object sender, InnerRowClickEventArgs e)
        {
            // The selection moves without reloading the newly selected row. The old row is
            // deselected in place if it is a visible list-template row, and reloaded otherwise.
            if (CanClick())
            {
                FinishEditing(true, true);
                foreach (var row in _visibleRows)
                {
                    if (row is TemplateRowView && ((TemplateRowView)row).Slided)
                    {
                        ((TemplateRowView)row).Unslide();
                        break;
                    }
                }
                int newIndex = _visibleRows.IndexOf((RowView)sender) + _firstVisibleRowIndex;
                if (newIndex != _selectedIndex)
                {
                    int oldIndex = _selectedIndex;
                    _selectedIndex = newIndex;
                    int oldRelativeIndex = oldIndex - _firstVisibleRowIndex;
                    if (oldRelativeIndex >= 0 && oldRelativeIndex < _visibleRows.Count && _visibleRows[oldRelativeIndex] is ListTemplateRowView)
                    {
                        ((ListTemplateRowView)_visibleRows[oldRelativeIndex]).Deselect();
                    }
                    else
                    {
                        ReloadRow(oldIndex);
                    }
                }
                var handler = InnerRowClick;
                if (handler != null)
                {
                    e.Row = newIndex;
                    handler(this, e);
                }
            }
        }

        void OnRowSlideStarting(object sender, TemplateRowView.SlideStartingEventArgs e)
        {
            // A slide is cancelled if another visible row is being dragged. Otherwise any other
            // slid row is unslid so the starting row is the only one open.
            foreach (var row in _visibleRows)
            {
                if ((object)row != sender && row is TemplateRowView)
                {
                    var trView = row as TemplateRowView;
                    if (trView.Dragging)
                    {
                        //dragging row from another scrolled list view, can't start sliding
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        if (trView.Slided)
                        {
                            //it is already sliding, so we ignore sender row
                            trView.Unslide();
                        }
                    }
                }
            }
            // A drag also ends inline editing and clears focus.
            if (e.Dragging)
                FinishEditing(true, true);
        }

        void OnEditingEnded(object sender, DataSourceItem item)
        {
            // The EditingFinish arguments are built from the editor before it is cleared. A number
            // editor with a null value raises no event, but the edit state is cleared all the
            // same.
            if (item.Editor != null)
            {
                EditingFinishEventArgs e = new EditingFinishEventArgs()
                {
                    Row = _rowInEdit,
                    Binding = item.Editor.Cell.CellSource.Data,
                    Cell = _cellInEdit,
                    Action = item.Editor.Cell.CellKind
                };

                var editorType = item.Editor.Type;
                e.EditValue = item.Editor.Value;
                bool raiseEvent = editorType != ListEditor.ListEditorType.Number || e.EditValue != null;
                _cellInEdit = -1;
                // _rowInEdit is turned into a visible offset so the row can be redrawn if it is on
                // screen. Example: edit row 12 with the first visible row at 10 redraws
                // _visibleRows[2].
                _rowInEdit -= _firstVisibleRowIndex;
                if (_rowInEdit >= 0 && _rowInEdit < _visibleRows.Count && _visibleRows[_rowInEdit] is TemplateRowView)
                {
                    ((TemplateRowView)_visibleRows[_rowInEdit]).RedrawContent();
                }

                _rowInEdit = -1;
                item.Editor = null;
                if (raiseEvent)
                {
                    EventHandler<EditingFinishEventArgs> handler = EditingFinish;
                    if (handler != null)
                        handler(this, e);
                }
            }
        }

        void OnDataChanged(object sender, ListChangedEventArgs e)
        {
            // The selected and edited indexes keep pointing at the same items. An insert at or
            // before them shifts them up by one, a delete before them shifts them down, and
            // deleting the selected row clears the selection.
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    if (_selectedIndex >= e.NewIndex)
                        _selectedIndex++;
                    if (_rowInEdit >= e.NewIndex)
                        _rowInEdit++;
                    // An append at the end only extends the content size from the new index.
                    // Inserts elsewhere rebuild everything.
                    if (e.NewIndex == RowCount - 1)
                    {
                        UpdateContentSizeOrFindRowRect(e.NewIndex, -1);
                        RequestLayout();
                    }
                    else
                    {
                        ReloadData();
                    }
                    break;
                case ListChangedType.ItemChanged:
                    ReloadRow(e.NewIndex);
                    break;
                case ListChangedType.ItemDeleted:
                    if (_selectedIndex == e.NewIndex)
                        _selectedIndex = -1;
                    else if (_selectedIndex > e.NewIndex)
                        _selectedIndex--;
                    // _rowInEdit is left unchanged when the edited row itself is deleted.
                    if (_rowInEdit > e.NewIndex)
                        _rowInEdit--;
                    ReloadData();
                    break;
                case ListChangedType.Reset:
                    Reset();
                    break;
            }
            // PostInvalidate schedules a redraw and may be called from any thread.
            PostInvalidate();
        }

        void OnMoveNextCompleted(object sender, EventArgs e)
        {
            // A rebuild happens only when the online adapter reports completion.
            var ds = _data as OnlineDataSource;
            if (ds != null && ds.Completed())
            {
                ReloadData();
                PostInvalidate();
            }
        }

        void OnSearchChanged(object sender, SearchBar.SearchBarChangedEventArgs e)
        {
            // EditingEnded clears focus in the search row, marks the search closed and raises
            // EditFinishedFilterChange. EditingStarted ends row editing without touching focus.
            if (e.Type == SearchBar.ChangeType.EditingEnded)
            {
                if (_searchRowView != null)
                {
                    _closeSearch = true;
                    var focusedView = _searchRowView.FindFocus();
                    if (focusedView != null)
                        focusedView.ClearFocus();
                }
                _RaiseFilterChanged(FilterChangeKind.EditFinishedFilterChange);
            }
            else if (e.Type == SearchBar.ChangeType.EditingStarted)
            {
                _closeSearch = false;
                FinishEditing(false, false);
            }
            else
            {
                // Any other change raises TextChanged. Unless it came from a barcode scan or from
                // a write in SetFilterText that suppresses events, barcode navigation mode is
                // turned off first.
                if (e.Type != SearchBar.ChangeType.BarCodeScanned && !_ignoreFilterChangedEvent)
                    NavigationUtil.Instance.BarcodeNavMode.Deactivate();
                _RaiseFilterChanged(FilterChangeKind.TextChanged);
            }
        }

        void OnSearchButtonClick(object sender, SearchButtonClickEventArgs e)
        {
            var handler = SearchButtonClick;
            if (handler != null)
                handler(this, e);
        }

        void OnDataPropertyChanged(object sender, EventArgs e)
        {
            // The row's data changed, so ReloadRow either re-sizes everything or redraws this row.
            TemplateRowView row = (TemplateRowView)sender;
            int index = _visibleRows.IndexOf(row) + _firstVisibleRowIndex;
            ReloadRow(index);
        }

        static Rectangle GetViewRect(View view)
        {
            return new Rectangle(view.Left, view.Top, view.Width, view.Height);
        }

        //clear first and last rectangles
        void Reset()
        {
            // Any edit is ended first. Focus inside this list is cleared only if the search was
            // marked closed.
            FinishEditing(_closeSearch, false);

            _firstVisibleRowIndex = 0;

            // Any exception while reading the padding is swallowed, and the previous frame is
            // kept.
            try
            {
                _firstVisibleRowFrame = new Rectangle(PaddingLeft, PaddingTop, 0, 0);
            }
            catch { }

            _lastRowItems = 0;
            _lastContentRowItems = 0;
            _lastContentRowSize = Size.Empty;

            if (_searchRowView != null && _searchRowView.HasFocus) // content top inset causes issue when the first row is the selected one
                ScrollTo(0, -_searchRowView.Height);
            else
                ScrollTo(0, 0);
            // The scroll position just set becomes the baseline from which _DidScroll measures
            // later movement.
            _lastContentOffset = new Point(this.ScrollX, this.ScrollY);
            _lastContentSize = Size.Empty;
            _currentPage = 0;

            _rowInEdit = -1;
            _selectedIndex = -1;
            _cellInEdit = -1;
            // In vertical mode the search row is placed in the top padding above the first row,
            // and the content inset grows by its height. In horizontal mode it sits at the top of
            // the bounds with a zero inset, because the layout shrinks the bounds instead.
            if (_searchRowView != null)
            {
                Rectangle bounds = Bounds;

                if (_scrollOrientation == ScrollOrientation.Vertical)
                {
                    int top = this.PaddingTop;
                    _searchRowView.SetLayout(bounds.Left, top - _searchRowView.Height,
                        bounds.Right, top);

                    // It appears that the inset we're using here is the same for all dimentions, so just set the Top.
                    ContentInset = new EdgeInsets(_searchRowView.Height, 0, 0, 0); // Adds visible whitespace above the first column
                }
                else
                {
                    _searchRowView.SetLayout(bounds.Left, bounds.Top, bounds.Right, bounds.Top + _searchRowView.Height);
                    ContentInset = new EdgeInsets(0, 0, 0, 0);
                }
            }
            // Template cell frames and the whole layout are rebuilt last, after the anchor,
            // selection and scroll are reset.
            ClearTemplateCellFrames();
            ReloadData();

        }

        /// <summary>
        /// Walks the rows from startIndex, forming lines with the same break rules as OnLayout.
        /// With stopIndex &lt; 0 it sets ContentSize, and from index 0 with no views or a full
        /// layout it also finds the line crossing the top edge as the new anchor. With stopIndex
        /// &gt;= 0 it returns that row's rectangle, stretched to the line thickness once the line
        /// closes. It returns an empty rectangle for an index past the end.
        /// </summary>
        Rectangle UpdateContentSizeOrFindRowRect(int startIndex, int stopIndex)
        {
            // A row search always restarts from 0, because the resumed state covers only the
            // trailing line.
            if (startIndex < 0  || stopIndex >= 0)
                startIndex = 0;

            Rectangle bounds = Bounds;

            //first update calculations for all rows added since last invokation and update content size
            bool findFirstRow = stopIndex < 0 && startIndex == 0 && _visibleRows != null && (_visibleRows.Count == 0 || _fullLayout);
            // Resuming from a later index restores the unfinished trailing line. Example: after
            // rows 0 to 4 in a 3-column grid, startIndex 5 resumes with 2 items, so row 5 joins
            // their line.
            int w = (startIndex == 0) ? 0 : _lastContentRowSize.Width;
            int h = (startIndex == 0) ? 0 : _lastContentRowSize.Height;
            int itemCount = (startIndex == 0) ? 0 : _lastContentRowItems;
            int firstIndexOnLine = 0;
            bool matchingRowFound = false;
            Rectangle matchingRectFound = Rectangle.Empty;
            int maxColumns = MaxItems;
            if (this.ScrollOrientation == ScrollOrientation.Vertical)
            {
                // y starts below the known content. When a line is being resumed, its height is
                // subtracted so y points at that line's top.
                int y = PaddingTop;
                y += (startIndex == 0) ? 0 : ContentSize.Height;

                if (w > 0)
                    y -= h;

                for (int i = startIndex; i < RowCount; ++i)
                {
                    Size rowSize = ShrinkRowSizeIfNeeded(GetRowSize(i));

                    // A line break happens when MaxItems is reached or when the row would not fit
                    // the remaining width.
                    if (maxColumns > 0 && itemCount == maxColumns || w + rowSize.Width > bounds.Width)
                    {
                        //start a new row
                        if (findFirstRow && y <= bounds.Top && y + h > bounds.Top)
                        {
                            // The line whose span contains bounds.Top becomes the anchor. Its
                            // frame takes the bounds' left edge and an empty size.
                            _firstVisibleRowIndex = firstIndexOnLine;
                            _firstVisibleRowFrame = new Rectangle(bounds.Left, y, 0, 0);
                            findFirstRow = false;
                        }
                        // If the searched row was on the line just closed, it is returned with
                        // that line's height.
                        if (matchingRowFound)
                        {
                            matchingRectFound.Height = h;
                            return matchingRectFound;
                        }
                        y += h;
                        w = 0;
                        h = 0;
                        firstIndexOnLine = i;
                        itemCount = 0;
                    }
                    if (i == stopIndex)
                    {
                        // X is the width already used on the line, measured from the line start.
                        matchingRectFound = new Rectangle(new Point(w, y), rowSize);
                        matchingRowFound = true;
                    }
                    ++itemCount;
                    w += rowSize.Width;
                    if (h < rowSize.Height)
                        h = rowSize.Height;
                }

                if (w > 0)
                {
                    if (findFirstRow && y <= bounds.Top && y + h > bounds.Top)
                    {
                        _firstVisibleRowIndex = firstIndexOnLine;
                        _firstVisibleRowFrame = new Rectangle(bounds.Left, y, 0, 0);
                    }
                    y += h;
                }
                // ContentSize excludes the top padding. Example: padding 50 and three 80 px lines
                // give 240.
                y -= PaddingTop;
                ContentSize = new Size(bounds.Width, y);

                // When all content fits the bounds during a walk from index 0, the anchor goes
                // back to the top, and a full layout is forced if it was elsewhere.
                if (startIndex == 0 && y < bounds.Height)
                {
                    _fullLayout |= (_firstVisibleRowIndex != 0);
                    _firstVisibleRowFrame = new Rectangle(bounds.Location, Size.Empty);
                    _firstVisibleRowIndex = 0;
                }
            }
            else // horizontal
            {
                // The horizontal mirror: lines are columns, the search row takes its height out of
                // the bounds, and the width of ContentSize grows.
                if (_searchRowView != null)
                {
                    bounds.Y += _searchRowView.Height;
                    bounds.Height -= _searchRowView.Height;
                }
                // x starts at the right end of the known content, stepping back by the unfinished
                // column's width when a column is resumed.
                int x = (startIndex == 0) ? 0 : ContentSize.Width;
                if (h > 0)
                    x -= w;

                for (int i = startIndex; i < RowCount; ++i)
                {
                    Size rowSize = ShrinkRowSizeIfNeeded(GetRowSize(i));

                    if (maxColumns > 0 && itemCount == maxColumns || h + rowSize.Height > bounds.Height)
                    { 
                        //start a new column
                        if (findFirstRow && x <= bounds.Left && x + w > bounds.Left)
                        {
                            _firstVisibleRowIndex = firstIndexOnLine;
                            _firstVisibleRowFrame = new Rectangle(x, bounds.Top, 0, 0);
                            findFirstRow = false;
                        }
                        if (matchingRowFound)
                        {
                            matchingRectFound.Width = w;
                            return matchingRectFound;
                        }
                        x += w;
                        w = 0;
                        h = 0;
                        firstIndexOnLine = i;
                        itemCount = 0;
                    }
                    if (i == stopIndex)
                    {
                        // The row's left edge is the column start, and its top is the height
                        // already used in that column.
                        matchingRectFound = new Rectangle(new Point(x, h), rowSize);
                        matchingRowFound = true;
                    }
                    ++itemCount;
                    h += rowSize.Height;
                    if (w < rowSize.Width)
                        w = rowSize.Width;
                }

                if (h > 0)
                {
                    if (findFirstRow && x <= bounds.Left && x + w > bounds.Left)
                    {
                        _firstVisibleRowIndex = firstIndexOnLine;
                        _firstVisibleRowFrame = new Rectangle(x, bounds.Top, 0, 0);
                    }
                    x += w;
                }
                ContentSize = new Size(x, bounds.Height);

                if (startIndex == 0 && x < bounds.Width)
                {
                    _fullLayout |= (_firstVisibleRowIndex != 0);
                    _firstVisibleRowFrame = new Rectangle(bounds.Location, Size.Empty);
                    _firstVisibleRowIndex = 0;
                }
            }
            // Saved so the next resumed walk continues this trailing line.
            _lastContentRowItems = itemCount;
            _lastContentRowSize = new Size(w, h);
            return matchingRectFound;
        }

        RowTemplate GetRowTemplate(int index, IList<ListViewCell> cellStyles)
        {
            // The template is chosen in this order: ListTemplateSelector, then TemplateSelector
            // (which returns an index and may add per-cell styles to cellStyles), then the
            // selected or default index. Reading the item may load data chunks.
            bool selected = index == SelectedIndex;
            if (this.ListTemplateSelector != null)
            {
                object item = GetItemValue(index);
                return this.ListTemplateSelector(item, selected);
            }
            else if (this.TemplateSelector != null)
            {
                object item = GetItemValue(index);
                int templateIndex = this.TemplateSelector(this, item, selected, cellStyles);
                return _rowTemplates[templateIndex];
            }
            else
            {
                return _rowTemplates[selected ? SelectedTemplateIndex : TemplateIndex];
            }
        }

        RowTemplate GetHeaderOrFooterTemplate(bool header)
        {
            // Returns null when there is no header or footer data, or when the chosen index is out
            // of range. With a TemplateSelector, the data item decides the template, with the
            // selected flag false.
            int templateIndex = -1;
            object item = header ? (_headerDataItem != null ? _headerDataItem.Data : null) : (_footerDataItem != null ? _footerDataItem.Data : null);
            if (item != null)
            {
                if (this.TemplateSelector != null)
                {
                    templateIndex = this.TemplateSelector(this, item, false, null);
                }
                else
                {
                    templateIndex = header ? this.HeaderTemplateIndex : this.FooterTemplateIndex;
                }
            }
            if (templateIndex < 0 || templateIndex >= _rowTemplates.Count)
                return null;
            return _rowTemplates[templateIndex];
        }

        Size GetRowSize(int index)
        {
            // Loading placeholders have a fixed scaled size. An index with no data item gets its
            // template size each time. Other rows cache the size in item.RowSize until a size
            // change or ReloadRow replaces it.
            DataSourceItem item = GetDataSourceItem(index);
            if (IsLoadingRow(item))
            {
                //constant size for loading row
                return new Size(Platform.Scale(320), Platform.Scale(48));
            }

            if (item == null)
                return GetRowTemplate(index, null).GetSize();
            if (!item.RowSize.HasValue)
            {
                RowTemplate t = GetRowTemplate(index, null);
                item.RowSize = t.GetSize();
            }
            return item.RowSize.Value;
        }

        Size ShrinkRowSizeIfNeeded(Size size)
        {
            // With ShrinkToFit, a row taller (vertical) or wider (horizontal) than the visible
            // area is cut to it. Example: a 900 px row in a 700 px tall view becomes 700 px.
            if (ShrinkToFit)
            {
                if (this.ScrollOrientation == ScrollOrientation.Vertical && size.Height > Bounds.Height)
                {
                    size.Height = Bounds.Height;
                }
                else if (this.ScrollOrientation == ScrollOrientation.Horizontal && size.Width > Bounds.Width)
                {
                    size.Width = Bounds.Width;
                }
            }
            return size;
        }

        RowView GetRowView(int index)
        {
            // Takes a recycled or new view of the matching type and binds its template, data and
            // handlers. AddRowToCache undoes exactly these bindings.
            DataSourceItem item = GetDataSourceItem(index);

            if (IsLoadingRow(item))
                return GetRowView(LoadingRowView.Create);

            List<ListViewCell> cellStyles = new List<ListViewCell>();
            RowTemplate template = GetRowTemplate(index, cellStyles);
            var lrt = template as ListRowTemplate;
            if (lrt != null)
            {
                var listRowView = (ListTemplateRowView)GetRowView(ListTemplateRowView.Create);
                // Inner rows resolve their templates by index from this list's templates.
                listRowView.TemplateSelector = i => { return _rowTemplates[i]; };
                listRowView.Template = lrt;
                listRowView.Data = item;
                listRowView.ScrollOrientation = this.ScrollOrientation;
                listRowView.InnerRowClick += OnInnerRowClick;
                return listRowView;
            }
            else
            {
                var rowView = (TemplateRowView)GetRowView(TemplateRowView.Create);
                rowView.Template = template;
                // Dynamic cell styles are set only when the selector added some.
                rowView.DynamicCellStyles = (cellStyles.Count > 0 ? cellStyles : null);
                rowView.Data = item;
                rowView.ScrollOrientation = this.ScrollOrientation;

                rowView.RowClick += OnRowClick;
                rowView.ButtonClick += OnButtonClick;
                rowView.CellClick += OnCellClick;
                rowView.SlideStarting += OnRowSlideStarting;
                rowView.DataPropertyChanged += OnDataPropertyChanged;
                return rowView;
            }
        }

        RowView GetRowView<T>(Func<Context, T> creator) where T : RowView
        {
            // Pops the last cached view of type T, or creates a new one with the creator. Cached
            // views come back with their template and data cleared.
            List<RowView> rows;
            _cachedRows.TryGetValue(typeof(T), out rows);
            if (rows != null && rows.Count > 0)
            {
                RowView result = rows[rows.Count - 1];
                rows.RemoveAt(rows.Count - 1);
                return result;
            }
            return creator(base.Context);
        }

        void AddRowToCache(RowView row)
        {
            // Detaches a row before reuse: clears its bindings and handlers, removes it from the
            // layout, and files it under its runtime type.
            var ltRow = row as ListTemplateRowView;
            if (ltRow != null)
            {
                ltRow.TemplateSelector = null;
                ltRow.Template = null;
                ltRow.Data = null;
                ltRow.InnerRowClick -= OnInnerRowClick;
            }

            TemplateRowView rowView = row as TemplateRowView;
            if (rowView != null)
            {
                if (rowView.Data != null && rowView.Data.IsEditing)
                {
                    //editor in this row, we destroy it
                    ListEditor editor = rowView.Data.Editor;

                    //we need to compute the position of the editor in UltimateList 
                    ViewGroup parentView = editor.Editor.Parent as ViewGroup;
                    View editView = editor.Editor;
                    // The editor's frame is converted into list coordinates by walking up its
                    // parents, subtracting each scroll offset and adding each position. The editor
                    // is then moved into the list itself, invisible but focused, and InsertView
                    // moves it back when the row is shown again.
                    Rectangle frame = new Rectangle(editView.Left, editView.Top, editView.Width, editView.Height);
                    IViewParent parent = parentView;
                    while (parent is View && parent != this)
                    {
                        View v = (View)parent;
                        frame.Offset(-v.ScrollX, -v.ScrollY);
                        frame.Offset(v.Left, v.Top);
                        parent = v.Parent;
                    }
                    // Set around the move and the refocus, and cleared right after them.
                    editor.IgnoreFocusChange = true;
                    editView.Visibility = ViewStates.Invisible;
                    if (parentView != null)
                        parentView.RemoveViewInLayout(editView);
                    AddViewInLayout(editView, -1, new ViewGroup.LayoutParams(0, 0));
                    editView.Layout(frame.Left, frame.Top, frame.Right, frame.Bottom);
                    editView.RequestFocus();
                    editor.IgnoreFocusChange = false;
                }
                rowView.RowClick -= OnRowClick;
                rowView.ButtonClick -= OnButtonClick;
                rowView.CellClick -= OnCellClick;
                rowView.SlideStarting -= OnRowSlideStarting;
                rowView.DataPropertyChanged -= OnDataPropertyChanged;

                rowView.Template = null;
                rowView.DynamicCellStyles = null;
                rowView.Data = null;
            }

            // Removed without requesting another layout, since this runs during OnLayout and
            // ReloadRow.
            RemoveViewInLayout(row);

            List<RowView> rows;
            if (!_cachedRows.TryGetValue(row.GetType(), out rows))
            {
                rows = new List<RowView>();
                _cachedRows.Add(row.GetType(), rows);
            }
            rows.Add(row);
        }

        bool IsLoadingRow(DataSourceItem data)
        {
            // True for an item whose data is LoadingIndicator (compared by reference). For an
            // online source it is also true for a missing item or an item without data. && binds
            // tighter than ||, so the first test is the whole left operand.
            return data != null && data.Data == LoadingIndicator || (_data is OnlineDataSource && (data == null || data.Data == null));
        }

        void InsertView(View view, int index)
        {
            // The view is added only if it is not already a child, and any focus inside it is kept
            // across the add. It is always invalidated.
            ViewGroup.LayoutParams layoutParams = view.LayoutParameters;
            if (layoutParams == null)
                layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            if (view.Parent != this)
            {
                View focus = view.FindFocus();
                if (focus != null)
                    focus.ClearFocus();
                AddViewInLayout(view, index, layoutParams, true);
                if (focus != null)
                    focus.RequestFocus();
            }
            view.Invalidate();
            var tView = view as TemplateRowView;
            // The row has an active editor that AddRowToCache parked in the list. The editor is
            // moved back into the row, shown and refocused.
            if (tView != null && tView.Data != null && tView.Data.IsEditing)
            {
                //editor in this row, we need to correct positioning of the editor
                ListEditor editor = tView.Data.Editor;
                ViewGroup wrongParent = editor.Editor.Parent as ViewGroup;

                editor.IgnoreFocusChange = true;
                if (wrongParent != null)
                    wrongParent.RemoveViewInLayout(editor.Editor);

                tView.ShowEditorView();
                editor.Editor.Visibility = ViewStates.Visible;
                editor.Editor.RequestFocus();
                editor.IgnoreFocusChange = false;
            }
        }

        void CreateData()
        {
            // The adapter is chosen by capability in a fixed order: a MoveNextCompleted event
            // means an online source, then IBindingList, IList and IEnumerable. Any other type
            // throws NotSupportedException. Example: a List<T> implements IList but not
            // IBindingList, so it gets a ListDataSource.
            if (_data != null)
                DestroyData();

            if (_dataSource != null)
            {
                var movenext = _dataSource.GetType().GetEvent("MoveNextCompleted");

                if (movenext != null)
                {
                    _data = new OnlineDataSource((IEnumerable)_dataSource);
                    movenext.GetAddMethod().Invoke(_dataSource, new object[] { new EventHandler(OnMoveNextCompleted) });
                }
                else if (_dataSource is IBindingList)
                {
                    _data = new BindingListDataSource((IBindingList)_dataSource);
                }
                else if (_dataSource is IList)
                {
                    _data = new ListDataSource((IList)_dataSource);
                }
                else if (_dataSource is IEnumerable)
                {
                    _data = new EnumerableDataSource((IEnumerable)_dataSource);
                }
                else
                {
                    throw new NotSupportedException("This type of data source is not supported");
                }
                _data.EditingEnded += OnEditingEnded;
            }
            // Only binding-list adapters report item changes, and those changes drive
            // OnDataChanged.
            var bindingList = _data as BindingListDataSource;
            if (bindingList != null)
                bindingList.Changed += OnDataChanged;
        }

        void DestroyData()
        {
            // Unhooks the adapter's events and disposes it if it is disposable. With no adapter,
            // _data simply stays null.
            if (_data != null)
            {
                _data.EditingEnded -= OnEditingEnded;
            }
            var bindingList = _data as BindingListDataSource;
            if (bindingList != null)
                bindingList.Changed -= OnDataChanged;

            var disp = _data as IDisposable;
            if (disp != null)
                disp.Dispose();
            _data = null;
        }

        /// <summary>
        /// Static, so it is shared by all lists; UpdateDefaultChunkSize in any instance overwrites
        /// it.
        /// </summary>
        static int DefaultDataChunkSize = 20;

        void LoadDataChunk(int chunkSize)
        {
            // MoreDataNeeded is raised whenever ContentSize grew since the previous call. More
            // items are requested unless all are loaded or an online source is still awaiting
            // MoveNextCompleted. New rows are added to ContentSize by resuming the walk from the
            // old count.
            if (_data != null)
            {
                Size oldContentSize = _lastContentSize;
                _lastContentSize = ContentSize;
                if (ContentSize.Width > oldContentSize.Width || ContentSize.Height > oldContentSize.Height)
                {
                    MoreDataNeeded?.Invoke(this, EventArgs.Empty);
                }
                if (!_data.AllDataLoaded)
                {
                    //in case of online data source we don't load more elements while waiting for MoveNextCompleted event
                    if (!(_data is OnlineDataSource && ((OnlineDataSource)_data).Awaiting))
                    {
                        int oldCount = _data.Count;
                        _data.LoadDataChunk(chunkSize);
                        if (oldCount < _data.Count)
                            UpdateContentSizeOrFindRowRect(oldCount, -1);
                    }
                }
            }
        }

        void UpdateDefaultChunkSize()
        {
            try
            {
                // Estimates how many default-template rows fit in the view, with a floor of 20.
                // Example: a 1080×1920 view with 540×96 rows gives 40. Any exception, such as a
                // missing default template or a zero-area template dividing by zero, falls back to
                // 20.
                Size rowSize = _rowTemplates[TemplateIndex].GetSize();
                int chunkSize = this.Width * this.Height / (rowSize.Width * rowSize.Height);
                DefaultDataChunkSize = Math.Max(20, chunkSize);
            }
            catch
            {
                DefaultDataChunkSize = 20;
            }
        }
        DataSourceItem GetDataSourceItem(int index)
        {
            // Chunks are loaded until the index is covered or all data is loaded. A negative index
            // or a missing adapter gives null.
            if (_data != null && index >= 0)
            {
                while (index >= _data.Count && !_data.AllDataLoaded)
                {
                    // Each load covers at least the gap. Example: index 100 with 40 loaded and a
                    // chunk size of 20 loads 61 items at once.
                    LoadDataChunk(Math.Max(DefaultDataChunkSize, index - _data.Count + 1));
                }
                if (index < _data.Count)
                    return _data[index];
            }
            return null;
        }

        public void SetSelectedIndex(int index, bool centerSelectedRow)
        {
            // The old and new rows are reloaded so each one picks its selected or normal template.
            // A visible list-template row is deselected in place instead.
            if (index != _selectedIndex)
            {
                int oldIndex = _selectedIndex;
                _selectedIndex = index;

                int oldRelativeIndex = oldIndex - _firstVisibleRowIndex;
                if (oldRelativeIndex >= 0 && oldRelativeIndex < _visibleRows.Count && _visibleRows[oldRelativeIndex] is ListTemplateRowView)
                {
                    ((ListTemplateRowView)_visibleRows[oldRelativeIndex]).Deselect();
                }
                else
                {
                    ReloadRow(oldIndex);
                }
                ReloadRow(_selectedIndex);
                // ScrollToRow scrolls only as far as needed to show the row; it does not centre
                // it.
                if (centerSelectedRow)
                    ScrollToRow(_selectedIndex, true);
            }
        }

        void ReloadRow(int index)
        {
            // If the row's template now has a different size, the cached size is replaced and
            // everything is rebuilt. Otherwise only a visible row is refreshed.
            DataSourceItem item = GetDataSourceItem(index);
            if (item == null || IsLoadingRow(item))
                return;

            List<ListViewCell> cellStyles = new List<ListViewCell>();
            // A row that has not been sized yet compares against an empty size, so its first
            // reload rebuilds everything unless its template size is empty.
            SizeF oldSize = item.RowSize ?? new SizeF();
            RowTemplate t = GetRowTemplate(index, cellStyles);
            Size newSize = t.GetSize();
            if (newSize != oldSize)
            {
                item.RowSize = newSize;
                ReloadData();
                return;
            }

            int relativeIndex = index - _firstVisibleRowIndex;
            if (relativeIndex < 0 || relativeIndex >= _visibleRows.Count)
                return;

            RowView row = _visibleRows[relativeIndex];

            // Template rows get the new styles, plus the new template or a redraw. List rows with
            // an unchanged template are redrawn. Any other case swaps in a fresh view at the old
            // frame.
            if (row is TemplateRowView)
            {
                TemplateRowView tv = row as TemplateRowView;
                tv.DynamicCellStyles = (cellStyles.Count > 0 ? cellStyles : null);
                if (tv.Template != t)
                    tv.Template = t;
                else
                    tv.RedrawContent();
            }
            else if (row is ListTemplateRowView && ((ListTemplateRowView)row).Template == t)
            {
                ((ListTemplateRowView)row).RedrawContent();
            }
            else
            {
                //recreate row view
                Rectangle frame = new Rectangle(row.Left, row.Top, row.Width, row.Height);
                AddRowToCache(row);
                row = GetRowView(index);
                row.Layout(frame.Left, frame.Top, frame.Right, frame.Bottom);
                InsertView(row, relativeIndex);
                _visibleRows[relativeIndex] = row;
            }
        }

        void RecalculatePages()
        {
            int newPages = 0;
            int newCurrentPage = 0;

            // The page count is the content extent divided by the visible extent, rounded up and
            // capped at 10. The current page scales the scroll position over the scrollable range.
            // Example: content 2500, view 1000 and Bounds.Top 750 give 3 pages, current page
            // min(2, 750 × 3 / 1500) = 1.
            Rectangle bounds = Bounds;
            Size contentSize = ContentSize;
            if (this.ScrollOrientation == ScrollOrientation.Vertical)
            {
                if (bounds.Height > 0 && contentSize.Height > bounds.Height)
                {
                    newPages = Math.Min(10, (contentSize.Height + bounds.Height - 1) / bounds.Height);
                    if (newPages > 1)
                    {
                        newCurrentPage = Math.Min(newPages - 1, bounds.Top * newPages / (contentSize.Height - bounds.Height));
                    }
                }
            }
            else
            {
                if (bounds.Width > 0 && contentSize.Width > bounds.Width)
                {
                    newPages = Math.Min(10, (contentSize.Width + bounds.Width - 1) / bounds.Width);
                    if (newPages > 1)
                    {
                        newCurrentPage = Math.Min(newPages - 1, bounds.Left * newPages / (contentSize.Width - bounds.Width));
                    }
                }
            }

            if (newPages != _pages || newCurrentPage != _currentPage)
            {
                _pages = newPages;
                _currentPage = newCurrentPage;
                // The event is posted to the form, and any pending post is removed first, so a
                // burst of changes raises it once after they settle.
                if (PagesChanged != null)
                {
                    AppForm.Instance.RemoveCallbacks(RaisePagesChanged);
                    AppForm.Instance.Post(RaisePagesChanged);
                }
            }
        }

        void RaisePagesChanged()
        {
            var handler = PagesChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        void AddInlineButton(int templateIndex, string name, string label)
        {
            // Appends a swipe button to the template. Delete is always red, and the first button
            // added gets the title background colour.
            var template = _rowTemplates[templateIndex];
            var buttons = template.Buttons != null ? template.Buttons.ToList() : new List<RowButton>();
            Android.Graphics.Color newColor = Design.AppColors.TitleBackground;
            if (name.Equals("Delete"))
            {
                newColor = Android.Graphics.Color.Red;
            }
            else if (buttons.Count > 0)
            {
                float hue = newColor.GetHue();
                float sat = newColor.GetSaturation();
                float lum = newColor.GetBrightness();
                byte alpha = newColor.A;

                var oldLum = lum;
                lum += lum < 0.5f ? 0.15f : -0.15f;
                newColor = ColorConversion.HSLToColor(alpha, hue, sat, lum);
                if (oldLum < 0.5f)
                {
                    if (!buttons[0].Name.Equals("Delete"))
                        buttons[0].BackgroundColor = (int)newColor;
                    newColor = Design.AppColors.TitleBackground;
                }
            }

            var button = new RowButton()
            {
                Name = name,
                Title = label,
                TitleColor = (int)Design.AppColors.TitleForeground,
                BackgroundColor = (int)newColor,
                FontSize = Platform.Scale(14f),
            };
            buttons.Add(button);
            template.Buttons = buttons.ToArray();
        }

        bool CanClick()
        {
            // Clicks are refused while any visible template row is being dragged.
            foreach (var row in _visibleRows)
            {
                if (row is TemplateRowView && ((TemplateRowView)row).Dragging)
                    return false;
            }
            return true;
        }

        void FinishEditing(bool killFocus, bool globalFocus)
        {
            // With no edit in progress, _rowInEdit is -1 and the item is null, so this step does
            // nothing.
            DataSourceItem item = GetDataSourceItem(_rowInEdit);
            if (item != null && item.Editor != null)
            {
                item.Editor.EndEditing();
            }

            // When killFocus is set and CanClearFocus allows it, focus is cleared from a focused
            // EditText found in this list or, with globalFocus, anywhere in the form. The keyboard
            // is hidden if that text box is in the search row.
            if (killFocus && CanClearFocus)
            {
                View fv;
                if (!globalFocus)
                {
                    fv = this;
                }
                else
                {
                    fv = AppForm.Instance;
                }
                EditText et = fv.FindFocus() as EditText;
                if (et != null)
                {
                    et.ClearFocus();

                    if (_searchRowView != null && et == _searchRowView.FindFocus())
                    {
                        //here finish edit in search box
                        var imm = (InputMethodManager)base.Context.GetSystemService(Context.InputMethodService);
                        imm.HideSoftInputFromWindow(et.WindowToken, 0);
                    }
                }
                _closeSearch = true;
            }
        }

        internal void ScrollToRow(int index, bool animate)
        {
            // A row with a live view is scrolled into view using its current frame. Otherwise its
            // rectangle is computed from row sizes, which also refreshes ContentSize. An
            // out-of-range index does nothing.
            if (!_fullLayout && index >= _firstVisibleRowIndex && index < _visibleRows.Count + _firstVisibleRowIndex)
            {
                //visible rectangle is not changed if the row is visible (and layout is valid)
                var rect = _visibleRows[index - _firstVisibleRowIndex];
                ScrollRectToVisible(new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height), animate);
            }
            else if (index >= 0 && index < this.RowCount)
            {
                Rectangle r = UpdateContentSizeOrFindRowRect(0, index);
                ScrollRectToVisible(r, animate);
            }
        }

        public override void ScrollRectToVisible(Rectangle rect, bool animate)
        {
            // Scrolls only as much as needed along each axis, inside the view shrunk by
            // ContentInset. Example: with a visible area from 100 to 900, a row from 950 to 1030
            // scrolls down by 130.
            Rectangle bounds = Bounds;
            int sx = ScrollX;
            int sy = ScrollY;
            int vx = sx;
            int vy = sy;

            // Added this so that ContentInset can be included in visibility calculation
            //   i.e. ScrollToRow won't black out the first row because it's covered by Title row...
            bounds.X += ContentInset.Left;
            bounds.Y += ContentInset.Top;
            bounds.Width -= ContentInset.Left + ContentInset.Right;
            bounds.Height -= ContentInset.Top + ContentInset.Bottom;

            // A rectangle larger than the view is aligned on the edge that was already visible, so
            // that edge stays in place.
            if (rect.Left < bounds.Left && rect.Right <= bounds.Right)
            {
                //scroll left if the right border is visible
                if (rect.Width > bounds.Width)
                    sx += rect.Right - bounds.Right;
                else
                    sx += rect.Left - bounds.Left;
            }

            if (rect.Right > bounds.Right && rect.Left >= bounds.Left)
            {
                //scroll right if the left border is visible 
                if (rect.Width > bounds.Width)
                    sx += rect.Left - bounds.Left;
                else
                    sx += rect.Right - bounds.Right;
            }

            if (rect.Top < bounds.Top && rect.Bottom <= bounds.Bottom)
            {
                //scroll up if the bottom border is visible
                if (rect.Height > bounds.Height)
                    sy += rect.Bottom - bounds.Bottom;
                else
                    sy += rect.Top - bounds.Top;
            }

            if (rect.Bottom > bounds.Bottom && rect.Top >= bounds.Top)
            {
                //scroll down if the top border is visible
                if (rect.Height > bounds.Height)
                    sy += rect.Top - bounds.Top;
                else
                    sy += rect.Bottom - bounds.Bottom;
            }

            if (sx != vx || sy != vy)
            {
                ScrollTo(sx, sy, animate);
            }
        }

        void ClearTemplateCellFrames()
        {
            // Cell frames are computed for a given row width, so they must be dropped when the
            // widths change.
            foreach (RowTemplate template in _rowTemplates)
            {
                template.ClearCellFrames();
            }
        }

        void UpdateHeaderAndFooter()
        {
            // Adds, swaps or removes the header and footer views to match their templates, and
            // shifts the top and bottom padding by the height change. Example: replacing a 40 px
            // header template with a 60 px one adds 20 to PaddingTop.
            int pt = 0;
            int pb = 0;

            //header
            RowTemplate hf = GetHeaderOrFooterTemplate(true);
            bool addHeader = _header == null && hf != null;
            bool replaceHeader = _header != null && hf != null && !object.ReferenceEquals(_header.Template, hf);
            bool removeHeader = _header != null && hf == null;
            bool changedHeader = addHeader || replaceHeader || removeHeader;
            if (changedHeader)
            {
                pt = this.PaddingTop;
                pb = this.PaddingBottom;
                if (addHeader)
                {
                    _header = new HeaderFooterRowView(base.Context);
                    _header.CellClick += OnCellClick;
                    _header.Template = hf;
                    _header.Data = _headerDataItem;
                    AddView(_header);
                    pt += hf.GetSize().Height;
                }
                else if (replaceHeader)
                {
                    pt += hf.GetSize().Height - _header.Template.GetSize().Height;
                    _header.Template = hf;
                    _header.Data = _headerDataItem;
                    _header.RequestLayout();
                }
                else if (removeHeader)
                {
                    pt -= _header.Template.GetSize().Height;
                    _header.CellClick -= OnCellClick;
                    RemoveView(_header);
                    _header.Dispose();
                    _header = null;
                }
            }

            //footer
            RowTemplate fr = GetHeaderOrFooterTemplate(false);
            bool addFooter = _footer == null && fr != null;
            bool replaceFooter = _footer != null && fr != null && !object.ReferenceEquals(_footer.Template, fr);
            bool removeFooter = _footer != null && fr == null;
            bool changedFooter = addFooter || replaceFooter || removeFooter;
            if (changedFooter)
            {
                if (!changedHeader)//use implied values
                {
                    pt = this.PaddingTop;
                    pb = this.PaddingBottom;
                }
                if (addFooter)
                {
                    _footer = new HeaderFooterRowView(base.Context);
                    _footer.CellClick += OnCellClick;
                    _footer.Template = fr;
                    _footer.Data = _footerDataItem;
                    AddView(_footer);
                    pb += fr.GetSize().Height;
                }
                else if (replaceFooter)
                {
                    pb += fr.GetSize().Height - _footer.Template.GetSize().Height;
                    _footer.Template = fr;
                    _footer.Data = _footerDataItem;
                    _footer.RequestLayout();
                }
                else if (removeFooter)
                {
                    pb -= _footer.Template.GetSize().Height;
                    _footer.CellClick -= OnCellClick;
                    RemoveView(_footer);
                    _footer.Dispose();
                    _footer = null;
                }
            }
            // Padding is written once, at the end, and only when something changed.
            if (changedHeader || changedFooter)
            {
                this.SetPadding(this.PaddingLeft, pt, this.PaddingRight, pb);
            }
        }

        void RequestFullLayout()
        {
            // Keeps the anchor position but empties its size before the full rebuild.
            _fullLayout = true;
            _firstVisibleRowFrame.Size = Size.Empty;
            RequestLayout();
        }


        /// <summary>
        /// Scroll position at the start of a drag. AdjustSearchRow compares it with the current
        /// position to tell the drag direction.
        /// </summary>
        Point _dragStartOffset;

        bool AdjustSearchRow(PointF startOffset)
        {
            // If part of the search row is still below the top edge, it is snapped fully shown or
            // fully hidden and true is returned. False lets the caller snap the rows instead.
            Point contentOffset = new Point(this.ScrollX, this.ScrollY);
            Rectangle contentRect = new Rectangle(_searchRowView.Left, _searchRowView.Top, _searchRowView.Width, _searchRowView.Height);
            Rectangle bounds = Bounds;
            if (contentRect.Bottom > bounds.Top)
            {
                int y = this.PaddingTop; //top inset
                // When the content moved up, the row is shown again if less than Platform.Scale(6)
                // of it is cut off, and hidden otherwise. In the other direction it is hidden if
                // less than Platform.Scale(8) remains visible. Both targets subtract the top
                // padding.
                if (startOffset.Y < contentOffset.Y)
                {
                    //drag to top
                    ScrollTo(this.ScrollX, (((bounds.Top - contentRect.Top) < Platform.Scale(6)) ? contentRect.Top : contentRect.Bottom) - y, true);
                }
                else if (startOffset.Y > contentOffset.Y)
                {
                    //drag to bottom
                    ScrollTo(this.ScrollX, (((contentRect.Bottom - bounds.Top) < Platform.Scale(8)) ? contentRect.Bottom : contentRect.Top) - y, true);
                }
                return true;
            }
            return false;
        }

        void AdjustFirstRow()
        {
            // If the first visible row is partly cut at the top (or left), the view scrolls to its
            // start when more than half is still visible, and to its end otherwise. Example: an 80
            // px row with 30 px above the edge scrolls back to its top.
            if (_visibleRows.Count > 0)
            {
                RowView rowView = _visibleRows[0];
                Rectangle rowViewFrame = new Rectangle(rowView.Left, rowView.Top, rowView.Width, rowView.Height);
                Rectangle bounds = Bounds;
                if (this.ScrollOrientation == ScrollOrientation.Horizontal)
                {
                    if (rowViewFrame.Left < bounds.Left)
                    {
                        //scroll left
                        if (rowViewFrame.Left + rowViewFrame.Width / 2 > bounds.Left)
                            ScrollTo(rowViewFrame.Left, this.ScrollY, true);
                        else
                            ScrollTo(rowViewFrame.Right, this.ScrollY, true);
                    }
                }
                else
                {
                    if (rowViewFrame.Top < bounds.Top)
                    {
                        //scroll up
                        if (rowViewFrame.Top + rowViewFrame.Height / 2 > bounds.Top)
                            ScrollTo(this.ScrollX, rowViewFrame.Top, true);
                        else
                            ScrollTo(this.ScrollX, rowViewFrame.Bottom, true);
                    }
                }
            }
        }
        protected override void OnBeginDragging()
        {
            if (_searchRowView != null)
            {
                // The start offset is recorded only when a search row exists, since only
                // AdjustSearchRow reads it.
                _dragStartOffset = new Point(this.ScrollX, this.ScrollY);
            }
        }

        protected override void OnEndDragging(bool willDecelerate)
        {
            // When the drag ends without momentum, the search row snaps first. Rows snap only if
            // Snap is set and the search row was not adjusted. With momentum, OnEndDecelerating
            // does the same later.
            bool adjustFirstRow = !willDecelerate;

            if (_searchRowView != null && !willDecelerate)
            {
                adjustFirstRow = !AdjustSearchRow(_dragStartOffset);
            }

            if (adjustFirstRow && this.Snap)
            {
                AdjustFirstRow();
            }
        }

        /// <summary>
        /// Previous scroll position, used by _DidScroll to get the direction and amount of each
        /// scroll step.
        /// </summary>
        Point _lastContentOffset;
        void _DidScroll()
        {
            // During horizontal scrolling the search row follows the bounds horizontally while any
            // of it is visible.
            if (_searchRowView != null)
            {
                
                Point contentOffset = new Point(this.ScrollX, this.ScrollY);
                Rectangle contentRect = new Rectangle(_searchRowView.Left, _searchRowView.Top, _searchRowView.Width, _searchRowView.Height);
                Rectangle bounds = Bounds;
                if (_lastContentOffset.X != contentOffset.X)
                {
                    if (contentRect.Bottom > bounds.Top)
                    {
                        contentRect.X = bounds.X;
                        _searchRowView.SetLayout(contentRect.Left, contentRect.Top, contentRect.Right, contentRect.Bottom);
                    }
                }
                else if (_lastContentOffset.Y != contentOffset.Y)
                {
                    int dy = contentOffset.Y - _lastContentOffset.Y;
                    int y = this.PaddingTop; //top inset
                    // When scrolling up and the end of the content is not reached, a hidden search
                    // row slides down by the scrolled amount, clamped so it never drops below the
                    // top edge. Example: a 44 px row fully hidden, then a 10 px upward scroll,
                    // shows 10 px of it.
                    if (dy < 0)
                    {
                        //scrolling up
                        if (bounds.Bottom < (this.ContentSize.Height + y))
                        { 
                            //first row isn't at the end of the list
                            if (contentRect.Bottom < bounds.Top)
                            {
                                contentRect.Y = bounds.Top - contentRect.Height - dy;
                            }
                            if (contentRect.Top > bounds.Top)
                            {
                                contentRect.Y = bounds.Top;
                            }
                            _searchRowView.SetLayout(contentRect.Left, contentRect.Top, contentRect.Right, contentRect.Bottom);
                        }
                    }
                    // When the scroll offset is still below zero while scrolling down and the row
                    // sits above the top padding, it is pinned to the visible top.
                    if (dy > 0 && bounds.Top < y && contentRect.Bottom < y)
                    {
                        _searchRowView.SetLayout(contentRect.Left, bounds.Top, contentRect.Right, bounds.Top + contentRect.Height);
                    }

                }
                _lastContentOffset = new Point(this.ScrollX, this.ScrollY);
            }
        }

        protected override void OnEndDecelerating()
        {
           
            // After momentum ends, the same search-row-then-row snapping as in OnEndDragging is
            // applied.
            bool adjustFirstRow = true;
            if (_searchRowView != null)
            {
                adjustFirstRow = !AdjustSearchRow(_dragStartOffset);
            }
            if (adjustFirstRow && Snap)
            {
                AdjustFirstRow();
            }
        }
        #endregion

        /// <summary>
        /// Data items collection.
        /// </summary>
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // The order matters: the old adapter is destroyed and the old source's
                // MoveNextCompleted is unhooked before the new source is stored and wrapped. Reset
                // then clears the selection, edits and scroll, even when the same object is
                // assigned again.
                DestroyData();
                if (_dataSource != null)
                {
                    EventInfo moveNextCompletedEvent = _dataSource.GetType().GetEvent("MoveNextCompleted");
                    if (moveNextCompletedEvent != null)
                        moveNextCompletedEvent.GetRemoveMethod().Invoke(_dataSource, new object[] { new EventHandler(OnMoveNextCompleted) });
                }
                _dataSource = value;

                if (_dataSource != null)
                {
                    CreateData();
                }
                Reset();
                PostInvalidate();
                if (DataSourceRefreshEvent != null)
                {
                    // DataSourceRefreshEvent is raised with a null sender and null arguments.
                    DataSourceRefreshEvent(null, null);
                }
            }
        }

        public event EventHandler<EventArgs> DataSourceRefreshEvent;

        /// <summary>
        /// Index of the selected row, -1 if no row is selected.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Setting the index through the property also scrolls the row into view.
                SetSelectedIndex(value, true);
            }
        }

        /// <summary>
        /// Returns data item for specified row index.
        /// </summary>
        /// <param name="rowIndex">Index of the requested row.</param>
        /// <returns>Data item.</returns>
        public object GetItemValue(int rowIndex)
        {
            // An index outside the loaded range, after any chunk loading, gives null.
            DataSourceItem item = GetDataSourceItem(rowIndex);
            if (item == null)
                return null;
            return item.Data;
        }

        /// <summary>
        /// Adds row template to the template list.
        /// </summary>
        /// <param name="templateName">Name of the row template.</param>
        /// <param name="cloneIndex">Index of the template that should be used as cloned - the new template will contain the same cells as cloned template.</param> 
        /// <param name="width">Width of the row template in pixels.</param>
        /// <param name="height">Height of the row template in pixels.</param>
        /// <param name="backColorArgb">Background color of the row template in ARGB format.</param>
        /// <returns>Index of the new row template.</returns>
        public int AddTemplate(string templateName, int cloneIndex, int width, int height, int backColorArgb)
        {
            // Width and height are scaled by Platform.Scale. Internal callers that already have
            // pixel values use AddTemplatePrescaled.
            width = Platform.Scale(width);
            height = Platform.Scale(height);

            return AddTemplatePrescaled(templateName, cloneIndex, width, height, backColorArgb);
        }

        internal int AddTemplatePrescaled(string templateName, int cloneIndex, int width, int height, int backColorArgb)
        {
            RowTemplate item = null;
            // A valid cloneIndex copies that template's cells at the new size; otherwise the
            // template starts empty.
            if (cloneIndex >= 0 && cloneIndex < _rowTemplates.Count)
                item = _rowTemplates[cloneIndex].Clone(new Size(width, height));
            else
                item = new RowTemplate(new Size(width, height));

            // An ARGB value of 0 selects the list background colour.
            item.BackgroundColor = (backColorArgb == 0) ? Design.AppColors.ListBackground : new Android.Graphics.Color(backColorArgb);
            item.BorderColor = _separatorColor;

            _rowTemplates.Add(item);
            // The first template added sets the list background and becomes the default and
            // selected template when those indexes are still unset.
            if (_rowTemplates.Count == 1)
            {
                this.SetBackgroundColor(item.BackgroundColor);
                if (TemplateIndex < 0)
                    TemplateIndex = 0;
                if (SelectedTemplateIndex < 0)
                    SelectedTemplateIndex = 0;
            }
            return _rowTemplates.Count - 1;
        }

        /// <summary>
        /// Clears all row templates.
        /// </summary>
        public void ClearTemplates()
        {
            // The template indexes go to -1 directly. The header and footer setters run
            // UpdateHeaderAndFooter and a full layout only when their value actually changes.
            _rowTemplates.Clear();
            _templateIndex = -1;
            _selectedTemplateIndex = -1;
            this.HeaderTemplateIndex = -1;
            this.FooterTemplateIndex = -1;
        }
        /// <summary>
        /// Adds a new cell to template.
        /// </summary>
        /// <param name="templateIndex">Index of the template that should contain the cell.</param>
        /// <param name="kind">Kind of the new cell.</param>
        /// <param name="name">Name of the new cell.</param>
        /// <param name="isDataConstant">Specifies if data is constant or bind to column.</param>
        /// <param name="data">Constant value of the cell or name or index of column, cell is bind to.</param>
        /// <param name="bounds">Cell bounds (x, y, width, height).</param>
        /// <param name="anchor">Anchor style of the new cell.</param>
        /// <param name="style">Cell style of the new cell (reference to text box, label or button style).</param> 
        /// <returns>Index of the new cell.</returns>
        public int AddCell(int templateIndex, ListCellKind kind, string name, bool isDataConstant, object data, int[] bounds, ListCellAnchor anchor, ListCellStyle style)
        {
            // Bounds are (x, y, width, height), each scaled before AddCellPrescaled.
            bounds = bounds.Select(b => Platform.Scale(b)).ToArray();
            return AddCellPrescaled(templateIndex, kind, name, isDataConstant, data, bounds, anchor,
                style);
        }

        internal int AddCellPrescaled(int templateIndex, ListCellKind kind, string name, bool isDataConstant, object data, int[] bounds, ListCellAnchor anchor, ListCellStyle style)
        {
            // The full kind, including action bits, is kept in style1 and stored on the cell. The
            // masked kind chooses the cell class.
            ListCellKind style1 = kind;
            kind &= ~ListCellKind.ActionMask;

            // The highlight colour is read once per process, on the first Highlight cell: from a
            // TextView on Jelly Bean and later, otherwise through a JNI field lookup, with fixed
            // fallbacks after that.
            if (((style1 & ListCellKind.Highlight) == ListCellKind.Highlight) && HighlightColor == 0)
            {
                using (TextView tv = new TextView(base.Context))
                {
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
                        HighlightColor = (int)Android.Runtime.Extensions.JavaCast<TextView>(tv).HighlightColor;
                    else
                    {
                        IntPtr fidHighlightColor = ViewExtension.GetFieldID(tv.GetType(), "mHighlightColor", "I");
                        if (fidHighlightColor != IntPtr.Zero)
                            HighlightColor = JNIEnv.GetIntField(tv.Handle, fidHighlightColor);
                        else if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
                            HighlightColor = 0x6633B5E5;
                        else
                            HighlightColor = unchecked((int)0xCC475925);
                    }
                }
            }

            // Inline buttons become row buttons rather than cells and return -1. Kinds other than
            // Text, Image and Button also return -1.
            if (kind == ListCellKind.InlineButton)
            {
                AddInlineButton(templateIndex, name, (string)data);
                return -1;
            }

            Cell c = null;
            switch (kind)
            {
                case ListCellKind.Text:
                    c = new TextCell();
                    break;
                case ListCellKind.Image:
                    c = new ImageCell();
                    break;
                case ListCellKind.Button:
                    c = new ButtonCell();
                    break;
            }
            if (c != null)
            {
                if (isDataConstant)
                {
                    c.CellSource.Constant = data;
                }
                else
                {
                    if (data == null)
                    {
                        c.CellSource.Name = null;
                    }
                    else
                    {
                        // A binding string that starts with a digit is parsed as a column index;
                        // otherwise it is used as a column name. Example: "3" binds column 3 and
                        // "Name" binds by name.
                        string s = (string)data;
                        if (s[0] >= '0' && s[0] <= '9')
                            c.CellSource.Index = int.Parse(s);
                        else
                            c.CellSource.Name = s;
                    }
                }

                c.CellKind = style1; //we need to store all kinds between wrappers  
                c.Name = name;
                c.DesignFrame = new Rectangle(bounds[0], bounds[1], bounds[2], bounds[3]);
                c.Style = style;
                c.Anchor = anchor;

                // Button cells get a fixed, centred style with a scaled 18 pt font and fixed
                // colours. A style object is created when none was given.
                if (kind == ListCellKind.Button)
                {
                    if (c.Style == null)
                    {
                        c.Style = new ListCellStyle();
                    }
                    c.Style.HorizontalAlignment = ContentAlignment.Center;
                    c.Style.VerticalAlignment = ContentAlignment.Center;
                    c.Style.FontSize = Platform.Scale(18f);
                    c.Style.ForeColor = (int)Design.AppColors.FormItemBackground;
                    c.Style.BorderColor = System.Drawing.Color.FromArgb(255, 63, 64, 68).ToArgb();
                    c.Style.Border = ListCellBorder.Top | ListCellBorder.Right | ListCellBorder.Bottom | ListCellBorder.Left;
                    c.Style.BackColor = System.Drawing.Color.FromArgb(255, 235, 23, 38).ToArgb();
                }
                
                return _rowTemplates[templateIndex].AddCell(c);
            }
            return -1;
        }

        /// <summary>
        /// Index of the default row template used by rows.
        /// </summary>
        public int TemplateIndex
        {
            get
            {
                return _templateIndex;
            }

            set
            {
                // The chunk size estimate depends on the default template's size, so it is
                // recomputed here.
                _templateIndex = value;
                UpdateDefaultChunkSize();
            }
        }

        /// <summary>
        /// Index of the selected row template used by rows.
        /// </summary>
        public int SelectedTemplateIndex
        {
            get
            {
                return _selectedTemplateIndex;
            }

            set
            {
                _selectedTemplateIndex = value;
            }
        }

        /// <summary>
        /// Starts editing the cell in the row. Editing is not finished until user clicks on another cell in template.
        /// </summary>
        /// <param name="cellIndex">Index of the cell that should be edited.</param>
        /// <param name="rowIndex">Index of the row that should be edited.</param>
        /// <param name="format">Text format.</param>
        /// <param name="numeric">Determines if only numeric input should be allowed.</param>
        public void EditCell(int cellIndex, int rowIndex, string format, bool numeric)
        {
        }

        /// <summary>
        /// Invoked after a row is tapped by user.
        /// </summary>
        public event EventHandler RowClick;

        /// <summary>
        /// Invoked after a button in the row is tapped by user.
        /// </summary>
        public event EventHandler<ListButtonEventArgs> ButtonClick;

        /// <summary>
        /// Function that is called to show text in the middle of the screen when there is no row in list.
        /// </summary>
        public Func<object,string> GetEmptyListText { get; set; }

        /// <summary>
        /// Invoked when the user taps on list view with no row in it.
        /// </summary>
        public event EventHandler EmptyListClick;

        /// <summary>
        /// Sets separator colors.
        /// </summary>
        /// <param name="topColor">Color of the separator at the bottom of the row. Separators are not shown if this color is Color.Transparent.</param>
        /// <param name="bottomColor">Color of the separator on the right side of the row.Separators are not shown if this color is Color.Transparent.</param>
        public void SetSeparatorColors(int topColor, int bottomColor)
        {
            // Affects only templates added after this call, which copy it as their border colour.
            _separatorColor = new Android.Graphics.Color(topColor);
        }

        /// <summary>
        /// Gets and sets flag specifying if list can be scrolled or is fixed.
        /// </summary>
        public bool IsScrollEnabled
        {
            get
            {
                return base.ScrollEnabled; 
            }
            set
            {
                base.ScrollEnabled = value;
            }
        }

        /// <summary>
        /// Function that selects template based on current item and selection flag.
        /// </summary>
        public Func<object, object, bool, IList<ListViewCell>, int> TemplateSelector { get; set; }

        /// <summary>
        /// Gets width of the control in well-known logical point.
        /// </summary>
        public int LogicalWidth
        {
            get
            {
                // Converts pixels to units at 160 dpi. Example: 1080 px with ScreenDensity 480
                // gives 360.
                return ((160 * this.Width) / Renvaren.UI.Platform.Instance.ScreenDensity);
            }
        }

        /// <summary>
        /// Invoked after cell in template is tapped by user. Only first cell that responds is passed in CellClickEventArgs per one tap.
        /// Cell is ignored if SelectClick flag is not set for the cell. 
        /// </summary>
        public event EventHandler<CellClickEventArgs> CellClick;

        /// <summary>
        /// Invoked when the guard row is seen during scrolling. The guard row is the last row in visible range if the ContentSize is not set. Otherwise it is the last row in data sorce. 
        /// </summary>
        public event EventHandler MoreDataNeeded;

        /// <summary>
        /// Sets vertical scroll orientation.
        /// </summary>
        public bool IsVertical
        {
            get
            {
                return (this.ScrollOrientation == ScrollOrientation.Vertical);
            }
            set
            {
                // true selects vertical and false horizontal; the setter resets the list only when
                // the value changes.
                this.ScrollOrientation = (value ? ScrollOrientation.Vertical : ScrollOrientation.Horizontal);
            }
        }

        /// <summary>
        /// Sets maximum rows or columns.
        /// </summary>
        public int MaxColumns
        {
            get
            {
                return _maxColumns;
            }
            set
            {
                // Negative values become 0, meaning no limit. A real change resets the list.
                if (value < 0)
                    value = 0;
                if (_maxColumns != value)
                {
                    _maxColumns = value;
                    Reset();
                }
            }
        }

        /// <summary>
        /// Sets maximum rows or columns.
        /// </summary>
        public int MaxRows
        {
            get
            {
                return _maxRows;
            }
            set
            {
                // Same rule as MaxColumns. MaxRows is used only for horizontal scrolling.
                if (value < 0)
                    value = 0;
                if (_maxRows != value)
                {
                    _maxRows = value;
                    Reset();
                }
            }
        }

        /// <summary>
        /// Updates row at given index. 
        /// </summary>
        /// <param name="rowIndex">Index of the row that should be redrawn.</param>
        public void UpdateRowTemplate(int rowIndex)
        {
            // ReloadRow either rebuilds everything on a size change or redraws the visible row.
            ReloadRow(rowIndex);
        }

        /// <summary>
        /// Adds a new list template to the template list.
        /// </summary>
        /// <param name="templateName">Name of the list row template.</param>
        /// <param name="width">Width of the row template in pixels.</param>
        /// <param name="height">Height of the row template in pixels.</param>
        /// <param name="backColorArgb">Background color of the row template in ARGB format.</param>
        /// <param name="innerBackColorArgb">Background color of the list in ARGB format.</param>
        /// <param name="margin">Margin of the list.</param>
        /// <param name="templateIndex">Index of the row template used in list.</param>
        /// <param name="binding">Data binding of the list.</param>
        /// <returns>Index of the new list template.</returns>
        public int AddListTemplate(string templateName, int width, int height, int backColorArgb, int innerBackColorArgb, int[] margin, int templateIndex, object binding)
        {
            // Width, height and margins are scaled. Unlike AddTemplatePrescaled, this never
            // becomes the default template automatically.
            width = Platform.Scale(width);
            height = Platform.Scale(height);

            var item = new ListRowTemplate(new Size(width, height));
            item.BackgroundColor = (backColorArgb == 0) ? Design.AppColors.ListBackground : new Android.Graphics.Color(backColorArgb);
            item.BorderColor = _separatorColor;
            // The margin array is passed to the EdgeInsets constructor in the order of elements 1,
            // 0, 3, 2.
            item.Margins = new EdgeInsets(Platform.Scale(margin[1]), Platform.Scale(margin[0]), Platform.Scale(margin[3]), Platform.Scale(margin[2]));
            item.ListBackgroundColor = new Android.Graphics.Color(innerBackColorArgb);
            item.TemplateIndex = templateIndex;
            item.Binding = binding;

            _rowTemplates.Add(item);
            return _rowTemplates.Count - 1;
        }

        /// <summary>
        /// Invoked after inner row of a list is tapped by user.
        /// </summary>
        public event EventHandler<InnerRowClickEventArgs> InnerRowClick;

        /// <summary>
        /// Rows are shrinked to fit the available size.
        /// </summary>
        public bool ShrinkToFit { get; set; }

        /// <summary>
        /// Data item used to indicate that data is being loaded.
        /// </summary>
        public object LoadingIndicator { get; private set; }

        /// <summary>
        /// Gets or sets the index of the filtering cell.
        /// </summary>
        public int FilterCellIndex { get; set; }

        string _refreshTitle;
        /// <summary>
        /// Gets or sets the refresh control caption. Refresh doesn't work when data is loaded in chunks.
        /// </summary>
        public string RefreshCaption
        {
            get
            {
                return _refreshTitle;
            }
            set
            {
                // A non-null caption enables swipe-to-refresh, and null disables it.
                _refreshTitle = value;
                this.EnableSwipeToRefresh(value != null);
            }
        }

        /// <summary>
        /// Occurs after the user pulls the list view to update data.
        /// </summary>
        public event EventHandler PulledToRefresh;

        /// <summary>
        /// Gets or sets killing of the refresh animation.
        /// </summary>
        public bool IsRefreshAnimating { get { return this.Refreshing; } set { this.SetRefreshing(value); } }

        protected override void OnRefresh()
        {
            // Raised when the base signals a pull-to-refresh.
            var eh = PulledToRefresh;
            if (eh != null)
            {
                eh(this, EventArgs.Empty);
            }
        }

        #region IFilterListView

        public IForm Form { get; set; }

        public String Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                // CaptionFilterGroupChanged is raised on every assignment, even if the value is
                // the same.
                _caption = value;
                CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Filter group for decision which control is to be displayed.
        /// </summary>
        public FilterGroup FilterGroup
        {
            get
            {
                return _filterGroup;
            }
            set
            {
                _filterGroup = value;
                CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string EmptyFilterText
        {
            get { return _emptyFilterText; }
            set
            {
                // The placeholder is also copied into a search row that is created later.
                _emptyFilterText = value;
                if (_searchRowView != null)
                {
                    _searchRowView.Placeholder = _emptyFilterText;
                }
            }
        }

        public bool IsFilterVisible
        {
            get { return _searchRowView != null; }
            set
            {
                // The view changes only when the requested state differs from the current one.
                if ((value && _searchRowView == null) || (!value && _searchRowView != null))
                {
                    if (_searchRowView == null)
                    {
                        _searchRowView = new SearchRowView(base.Context);
                        _searchRowView.Placeholder = EmptyFilterText;
                        _searchRowView.Buttons = SearchButtons;
                        // The search row is 44 units high, scaled, and as wide as the list. In
                        // vertical mode it sits just above the first row, inside the top padding,
                        // shown through the content inset; in horizontal mode it sits inside the
                        // top.
                        int fh = Platform.Scale(44);
                        int pt = this.PaddingTop;
                        _searchRowView.SetLayout(0, pt + ((this.ScrollOrientation == ScrollOrientation.Vertical) ? -fh : 0), this.Width, pt + ((this.ScrollOrientation == ScrollOrientation.Vertical) ? 0 : fh));
                        _searchRowView.Text = _filterText;
                        _searchRowView.SearchChanged += OnSearchChanged;
                        _searchRowView.SearchButtonClick += OnSearchButtonClick;
                        ViewGroup.LayoutParams layoutParams = _searchRowView.LayoutParameters;
                        if (layoutParams == null)
                            layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        AddViewInLayout(_searchRowView, -1, layoutParams);
                        if (this.ScrollOrientation == ScrollOrientation.Vertical)
                        {
                            ContentInset = new EdgeInsets(_searchRowView.Height, 0, 0, 0);
                        }
                    }
                    else if (_searchRowView != null)
                    {
                        // Hiding unhooks, removes and disposes the search row and zeroes the
                        // inset. Later, Reset, OnSizeChanged and _DidScroll keep its position only
                        // while it exists.
                        _searchRowView.SearchChanged -= OnSearchChanged;
                        _searchRowView.SearchButtonClick -= OnSearchButtonClick;
                        RemoveViewInLayout(_searchRowView);
                        _searchRowView.Dispose();
                        _searchRowView = null;
                        ContentInset = EdgeInsets.Zero;
                    }
                }
            }
        }

        public String FilterText
        {
            get
            {
                // Reads the live text from the search row and trims it. With no search row, the
                // last stored value is returned.
                if (_searchRowView != null)
                {
                    _filterText = _searchRowView.Text;
                    if (_filterText != null)
                        _filterText = _filterText.Trim();
                }
                return _filterText;
            }
        }

        public void SetFilterText(string text, bool raiseChangeEvent)
        {
            // Null becomes empty, and the result is trimmed.
            _filterText = ((text != null) ? text : string.Empty).Trim();
            if (_searchRowView != null)
            {
                // While the flag is set, any filter change coming from the search row during this
                // write is suppressed by _RaiseFilterChanged.
                _ignoreFilterChangedEvent = !raiseChangeEvent;
                _searchRowView.Text = _filterText;
                _ignoreFilterChangedEvent = false;
            }
            else
            {
                // Without a search row, the event is raised directly if requested.
                if (raiseChangeEvent)
                    RaiseFilterChanged();
            }
        }

        public event EventHandler<FilterChangedEventArgs> FilterChanged;

        public event EventHandler CaptionFilterGroupChanged;

        public void RaiseFilterChanged()
        {
             // Raised with kind None, as opposed to TextChanged or EditFinishedFilterChange from
             // the search row.
             _RaiseFilterChanged(FilterChangeKind.None);
        }

        void _RaiseFilterChanged(FilterChangeKind changeKind)
        {
            if (!_ignoreFilterChangedEvent)
            {
                var handler = FilterChanged;
                if (handler != null)
                {
                    FilterChangedEventArgs e = new FilterChangedEventArgs(changeKind);
                    handler(this, e);
                }
            }
        }

        #endregion

        public event EventHandler<EditingStartEventArgs> EditingStart;

        public event EventHandler<EditingFinishEventArgs> EditingFinish;

        public void StartTextEdit(int rowIndex, int cellIndex, string value, int maxLength)
        {
            // Starts an inline text editor for an editable text cell. Nothing happens if the cell
            // is already being edited or the row has no data item. Other edits are ended, rows are
            // unslid and the row is scrolled into view before the editor is attached to the data
            // item.
            var item = GetRowTemplate(rowIndex, null);
            if (item != null && cellIndex >= 0 && cellIndex < item.Cells.Count)
            {
                TextCell c = item.Cells[cellIndex] as TextCell;
                if (c != null && c.IsEditable)
                {
                    DataSourceItem data = GetDataSourceItem(rowIndex);
                    if (data != null && !data.IsEditingCell(c))
                    {
                        FinishEditing(true, true);

                        foreach (var row in _visibleRows)
                        {
                            if (row is TemplateRowView)
                                ((TemplateRowView)row).Unslide();
                        }
                        ScrollToRow(rowIndex, false);

                        TemplateRowView rowView = null;
                        if (rowIndex >= _firstVisibleRowIndex && rowIndex < _visibleRows.Count + _firstVisibleRowIndex)
                        {
                            rowView = (TemplateRowView)_visibleRows[rowIndex - _firstVisibleRowIndex];
                        }

                        // The cell frame comes from the live row view when the row is on screen;
                        // otherwise the design frame is used.
                        RectangleF frame = c.DesignFrame;
                        if (rowView != null)
                        {
                            Size contentSize = rowView.ContentSize;
                            frame = item.GetCellFrame(c, contentSize.Width, contentSize.Height);
                        }

                        ListEditor editor = c.StartTextEdit(base.Context, frame, value, maxLength);
                        editor.Editor.SetBackgroundColor(item.BackgroundColor);
                        data.Editor = editor;
                        _rowInEdit = rowIndex;
                        if (rowView != null)
                        {
                            rowView.RedrawContent();
                            rowView.ShowEditorView();
                        }
                        else
                        {
                            // Without a row view, the editor is parked invisible in the list, the
                            // same way AddRowToCache parks it.
                            editor.Editor.Visibility = ViewStates.Invisible;
                            AddViewInLayout(editor.Editor, -1, new ViewGroup.LayoutParams(0, 0));
                        }

                        // If StartEditing returns true, the list asks to scroll the focused child
                        // into view.
                        if (editor.StartEditing(System.Drawing.Rectangle.Empty))
                            RequestScrollToFocusedChild();
                    }
                }
            }
        }

        public void StartNumericEdit(int rowIndex, int cellIndex, decimal? value, decimal minimum, decimal maximum, int decimalPlaces)
        {
            // Same sequence as StartTextEdit, but with a numeric editor limited by minimum,
            // maximum and decimal places.
            var item = GetRowTemplate(rowIndex, null);
            if (item != null && cellIndex >= 0 && cellIndex < item.Cells.Count)
            {
                TextCell c = item.Cells[cellIndex] as TextCell;
                if (c != null && c.IsEditable)
                {
                    DataSourceItem data = GetDataSourceItem(rowIndex);
                    if (data != null && !data.IsEditingCell(c))
                    {
                        FinishEditing(true, true);

                        foreach (var row in _visibleRows)
                        {
                            if (row is TemplateRowView)
                                ((TemplateRowView)row).Unslide();
                        }
                        ScrollToRow(rowIndex, false);

                        TemplateRowView rowView = null;
                        if (rowIndex >= _firstVisibleRowIndex && rowIndex < _visibleRows.Count + _firstVisibleRowIndex)
                        {
                            rowView = (TemplateRowView)_visibleRows[rowIndex - _firstVisibleRowIndex];
                        }

                        RectangleF frame = c.DesignFrame;
                        if (rowView != null)
                        {
                            Size contentSize = rowView.ContentSize;
                            frame = item.GetCellFrame(c, contentSize.Width, contentSize.Height);
                        }

                        ListEditor editor = c.StartNumericEdit(base.Context, new Point(-1, -1), frame, value, minimum, maximum, decimalPlaces);
                        editor.Editor.SetBackgroundColor(item.BackgroundColor);
                        data.Editor = editor;
                        _rowInEdit = rowIndex;
                        if (rowView != null)
                        {
                            rowView.RedrawContent();
                            rowView.ShowEditorView();
                        }
                        else
                        {
                            editor.Editor.Visibility = ViewStates.Invisible;
                            AddViewInLayout(editor.Editor, -1, new ViewGroup.LayoutParams(0, 0));
                        }

                        if (editor.StartEditing(Rectangle.Empty))
                            RequestScrollToFocusedChild();
                    }
                }
            }
        }

        public void StartDateTimeEdit(int rowIndex, int cellIndex, DateTime? value, ItemDateTimeParts parts, bool nullable)
        {
            // Same checks as StartTextEdit, but the editor is placed by screen position rather
            // than added to the row, and the frame stays empty when the row has no view.
            var item = GetRowTemplate(rowIndex, null);
            if (item != null && cellIndex >= 0 && cellIndex < item.Cells.Count)
            {
                TextCell c = item.Cells[cellIndex] as TextCell;
                if (c != null && c.IsEditable)
                {
                    DataSourceItem data = GetDataSourceItem(rowIndex);
                    if (data != null && !data.IsEditingCell(c))
                    {
                        FinishEditing(true, true);

                        foreach (var row in _visibleRows)
                        {
                            if (row is TemplateRowView)
                                ((TemplateRowView)row).Unslide();
                        }
                        ScrollToRow(rowIndex, false);

                        TemplateRowView rowView = null;
                        if (rowIndex >= _firstVisibleRowIndex && rowIndex < _visibleRows.Count + _firstVisibleRowIndex)
                        {
                            rowView = (TemplateRowView)_visibleRows[rowIndex - _firstVisibleRowIndex];
                        }

                        Rectangle frame = Rectangle.Empty;
                        if (rowView != null)
                        {
                            Size contentSize = rowView.ContentSize;
                            RectangleF df = item.GetCellFrame(c, contentSize.Width, contentSize.Height);
                            int[] loc = new int[2];
                            ((View)rowView).GetLocationOnScreen(loc);

                            // The row's screen location is made relative to the popup view
                            // manager, or the window manager, when that object is a View.
                            IViewManager viewManager = BaseWindow.PopupViewManager ?? Android.Runtime.Extensions.JavaCast<IWindowManager>(base.Context.GetSystemService(Context.WindowService));
                            View rootView = viewManager as View;
                            if (rootView != null)
                            {
                                int[] rootLoc = new int[2];
                                rootView.GetLocationOnScreen(rootLoc);
                                // Example: a row at screen (0, 400), a root at (0, 80) and a cell
                                // at (10, 5) give a frame origin of (10, 325).
                                loc[0] -= rootLoc[0];
                                loc[1] -= rootLoc[1];
                            }

                            frame = new Rectangle((int)df.X + loc[0], (int)df.Y + loc[1], (int)df.Width, (int)df.Height);

                            rowView.RedrawContent();
                        }

                        ListEditor editor = c.StartDateTimeEdit(base.Context, value, parts, nullable);
                        data.Editor = editor;
                        _rowInEdit = rowIndex;
                        editor.StartEditing(frame);
                    }
                }
            }
        }

        public void StartComboEdit(int rowIndex, int cellIndex, object value, IList dataSource, string displayMember, string valueMember)
        {
            // Same popup placement as StartDateTimeEdit, but any editable cell qualifies, not only
            // text cells.
            var item = GetRowTemplate(rowIndex, null);
            if (item != null && cellIndex >= 0 && cellIndex < item.Cells.Count)
            {
                Cell c = item.Cells[cellIndex];
                if (c != null && c.IsEditable)
                {
                    DataSourceItem data = GetDataSourceItem(rowIndex);
                    if (data != null && !data.IsEditingCell(c))
                    {
                        FinishEditing(true, true);

                        foreach (var row in _visibleRows)
                        {
                            if (row is TemplateRowView)
                                ((TemplateRowView)row).Unslide();
                        }
                        ScrollToRow(rowIndex, false);

                        TemplateRowView rowView = null;
                        if (rowIndex >= _firstVisibleRowIndex && rowIndex < _visibleRows.Count + _firstVisibleRowIndex)
                        {
                            rowView = (TemplateRowView)_visibleRows[rowIndex - _firstVisibleRowIndex];
                        }

                        Rectangle frame = Rectangle.Empty;
                        if (rowView != null)
                        {
                            Size contentSize = rowView.ContentSize;
                            RectangleF df = item.GetCellFrame(c, contentSize.Width, contentSize.Height);
                            int[] loc = new int[2];
                            ((View)rowView).GetLocationOnScreen(loc);
                            IViewManager viewManager = BaseWindow.PopupViewManager ?? Android.Runtime.Extensions.JavaCast<IWindowManager>(base.Context.GetSystemService(Context.WindowService));
                            View rootView = viewManager as View;
                            if (rootView != null)
                            {
                                int[] rootLoc = new int[2];
                                rootView.GetLocationOnScreen(rootLoc);
                                loc[0] -= rootLoc[0];
                                loc[1] -= rootLoc[1];
                            }
                            frame = new Rectangle((int)df.X + loc[0], (int)df.Y + loc[1], (int)df.Width, (int)df.Height);
                            rowView.RedrawContent();
                        }

                        ListEditor editor = c.StartComboEdit(base.Context, value, dataSource, displayMember, valueMember);
                        data.Editor = editor;
                        _rowInEdit = rowIndex;
                        editor.StartEditing(frame);
                    }
                }
            }
        }

        #region IListSearchButtons

        /// <summary>
        /// List of search buttons on the search bar.
        /// </summary>
        public List<IListSearchButton> SearchButtons
        {
            get
            {
                return _searchButtons;
            }
            set
            {
                // Also stored for a search row created later, which takes the buttons on creation.
                _searchButtons = value;
                if (_searchRowView != null)
                {
                    _searchRowView.Buttons = _searchButtons;
                }
            }
        }
        public event EventHandler<SearchButtonClickEventArgs> SearchButtonClick;
        public event EventHandler MultiSelectChanged;

        #endregion

        #region IListView

        /// <summary>
        /// Notifies the view that the template layout was changed.
        /// </summary>
        public void UpdateAllTemplates()
        {
            // Rebuilds every line, since any template's size may have changed.
            ReloadData();
        }

        /// <summary>
        /// Returns vertical offset and height of specified item.
        /// </summary>
        /// <param name="index">Item index.</param>
        /// <param name="top">Top of the row, which is a relative scroll offset.</param>
        /// <param name="bottom">Bottom of the row, which is a relative scroll offset.</param>
        /// <returns>TRUE if the specified row exists.</returns>
        public bool GetItemOffset(int index, out int top, out int bottom)
        {
            // Row rectangle computed from row sizes; false when the index has no row. top and
            // bottom are content coordinates that include the top padding.
            Rectangle r = UpdateContentSizeOrFindRowRect(0, index);
            top = r.Top;
            bottom = r.Bottom;
            return !r.IsEmpty;
        }

        /// <summary>
        /// Controls scroll offset in points.
        /// </summary>
        public int ScrollOffset
        {
            get
            {
                return this.ScrollY;
            }
            set
            {
                // Requests near the end are clamped. Example: MaxScrollY 3000, Height 800 and
                // PaddingBottom 0 turn a request for 2500 into 2200, but never below MinScrollY.
                int y = value;
                if (this.MaxScrollY - y < this.Height - this.PaddingBottom)
                {
                    y = Math.Max(this.MinScrollY, this.MaxScrollY - this.Height - this.PaddingBottom);
                }

                if (y != this.ScrollY)
                    ScrollTo(this.ScrollX, y);
            }
        }

        /// <summary>
        /// Size of one scroll page.
        /// </summary>
        public int ScrollPage
        {
            get
            {
                // Returns the base class's AvailableHeight.
                return AvailableHeight;
            }

        }
        /// <summary>
        /// -1 means no header or footer template. These indexes are set through the properties
        /// below.
        /// </summary>
        int _headerTemplateIndex;
        int _footerTemplateIndex;

        /// <summary>
        /// Gets or sets the index of the template to be used for the header
        /// </summary>
        public int HeaderTemplateIndex
        {
            get
            {
                return _headerTemplateIndex;
            }
            set
            {
                // A header appears only when both a valid template index and HeaderData are set,
                // because GetHeaderOrFooterTemplate returns null without data.
                if (_headerTemplateIndex != value)
                {
                    _headerTemplateIndex = value;
                    UpdateHeaderAndFooter();
                    RequestFullLayout();
                }
            }
        }

        /// <summary>
        /// Gets or sets the index of the template to be used for the footer
        /// </summary>
        public int FooterTemplateIndex
        {
            get
            {
                return _footerTemplateIndex;
            }
            set
            {
                if (_footerTemplateIndex != value)
                {
                    _footerTemplateIndex = value;
                    UpdateHeaderAndFooter();
                    RequestFullLayout();
                }
            }
        }

        /// <summary>
        /// Wrapped in DataSourceItem like the list rows, so the header and footer bind the same
        /// way. This list owns and disposes them.
        /// </summary>
        DataSourceItem _headerDataItem;
        DataSourceItem _footerDataItem;

        /// <summary>
        /// Gets or sets the data item to be used to populate the cells of the header
        /// </summary>
        public object HeaderData
        {
            get
            {
                return _headerDataItem == null ? null : _headerDataItem.Data;
            }
            set
            {
                // Setting null while the item is already null returns early. Otherwise the item is
                // created, updated in place or disposed, and then the views and the layout are
                // refreshed.
                if (value == null)
                {
                    if (_headerDataItem != null)
                    {
                        _headerDataItem.Dispose();
                        _headerDataItem = null;
                    }
                    else
                        return;
                }
                else
                {
                    if (_headerDataItem == null)
                        _headerDataItem = new DataSourceItem(value);
                    else
                        _headerDataItem.Data = value;
                }
                UpdateHeaderAndFooter();
                RequestFullLayout();
            }
        }

        /// <summary>
        /// Gets or sets the data item to be used to populate the cells of the footer
        /// </summary>
        public object FooterData
        {
            get
            {
                return _footerDataItem == null ? null : _footerDataItem.Data;
            }
            set
            {
                // Same rules as HeaderData, applied to the footer.
                if (value == null)
                {
                    if (_footerDataItem != null)
                    {
                        _footerDataItem.Dispose();
                        _footerDataItem = null;
                    }
                    else
                        return;
                }
                else
                {
                    if (_footerDataItem == null)
                        _footerDataItem = new DataSourceItem(value);
                    else
                        _footerDataItem.Data = value;
                }
                UpdateHeaderAndFooter();
                RequestFullLayout();
            }
        }

        #endregion
    }
}
