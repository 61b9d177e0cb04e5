/*
 * Lays out one grid cell: a header bar on top, the content view below it, and a page indicator at
 * the bottom when the content is a horizontal UltimateList, either directly or as the selected
 * page of a FlipView. OnMeasure and OnLayout walk the header, the pager and the content in that
 * order, sharing _hasHorizontalListChild and _showPager. Setting View subscribes to the content's
 * events through RegisterViewNotifications, which keeps the header subtitle, the cell's visibility
 * and the pager in step; RemoveView unsubscribes with the same method. WSInkBox draws ink over a
 * background bitmap scaled to fit, rescales existing strokes when its size changes, and saves the
 * result as PNG at the bitmap's original size.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

using DrawingRectangle = System.Drawing.Rectangle;

namespace Renvaren.UI.MonoDroid
{
	#region GridCellView
	/// <summary>
	/// Owns its header and pager, and, once View is set, its content view. Replacing or disposing
	/// the cell disposes the content view, while ClearView only detaches it.
	/// </summary>
	class GridCellView : ViewGroup
	{
		/// <summary>
		/// Largest size a MeasureSpec can carry, since its top two bits hold the mode. Used with
		/// AtMost to let a child take as much height as it wants.
		/// </summary>
		static readonly int MAX_SIZE = 1073741823; // (1<<30)-1

		#region Members
		NavigationBar _header;
        View _subView = null;
        FilterPicker _filterPicker = null;
		Color _subViewShadowColor;
		PageIndicatorView _pager;
		bool _showPager;

        /// <summary>
        /// Turns true when the content, or any FlipView child, is a horizontal UltimateList. Only
        /// assigning View resets it, and both OnMeasure and OnLayout check it before giving the
        /// pager room.
        /// </summary>
        bool _hasHorizontalListChild;
        /// <summary>
        /// Set by IsHeaderVisible = 2, which makes the getter report 2 rather than 1.
        /// </summary>
        bool _iconIsHidden;
        /// <summary>
        /// Remembered by SetHeaderIcon and shown only when IsHeaderVisible is later set to 1.
        /// </summary>
        string _iconName;
		#endregion

		#region Constructor, dispose
		public GridCellView(Context context) : base(context)
		{
			Initialize();
		}
		/// <summary>
		/// Wraps an existing Java object and does not run Initialize.
		/// </summary>
		protected GridCellView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The header is added before the pager. AddViewInLayout adds them without requesting a new
		/// layout pass.
		/// </summary>
		private void Initialize()
		{
			_header = new NavigationBar(Context);
			_header.SetBackgroundColor(Design.AppColors.TabBackground);
			_header.ForegroundColor = Design.AppColors.TabForeground;
			_header.NavigationBarClicked += OnHeaderClick;
			AddViewInLayout(_header, -1, new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent));

            // The pager starts Gone and appears only once a horizontal list with pages is
            // assigned.
            _showPager = true;
            _pager = new PageIndicatorView(Context)
            {
                CurrentPageIndicatorColor = Design.AppColors.TitleBackground,
                PageIndicatorColor = new Color(0, 0, 0, 64),
                Visibility = ViewStates.Gone
            }; 
			AddViewInLayout(_pager, -1, new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent));
		}
		/// <summary>
		/// RemoveView(true) unsubscribes from and disposes the content view first. After that, each
		/// handler is detached before its object is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				RemoveViewShadow();
				RemoveView(true);

                if (_filterPicker != null)
                {
                    _filterPicker.DismissEvent -= OnFilterPickerDismissed;
                    _filterPicker.Dispose();
                    _filterPicker = null;
                }

                if( _header != null )
				{
					_header.NavigationBarClicked -= OnHeaderClick;
					RemoveViewInLayout(_header);
					_header.Dispose();
					_header = null;
				}
				if( _pager != null )
				{
					RemoveViewInLayout(_pager);
					_pager.Dispose();
					_pager = null;
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Properties
		public View View
		{
			get {return _subView;}
			set
			{
				// Assigning the current view again does nothing. A different view disposes the
				// previous one, so a caller who wants to keep it must call ClearView first.
				if( _subView != value )
				{
					RemoveView(true);

                    _hasHorizontalListChild = false;

					_subView = value;
					IView view = _subView as IView;
					if( view != null )
					{
                        // The cell's own visibility follows the content's IsVisible, and
                        // OnSubviewVisibilityChanged keeps it in step later.
                        Visibility = view.IsVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                    IViewEx viewEx = _subView as IViewEx;
					// The header title becomes the view's Label, or empty when the view is not an
					// IViewEx, which also clears any per-title height rule in OnMeasure.
					Caption = (viewEx != null ? viewEx.Label : string.Empty);
					if( _subView != null )
					{
                        if (_subView is IFilterGroupView)
                        {
                            _header.Subtitle = ((IFilterGroupView)_subView).Caption;
                        }
                        // Scrolling to the focused child on resize is off while hosted here;
                        // RemoveView(false) turns it back on.
                        if (_subView is Renvaren.UI.MonoDroid.NewDetailView.NewDetailView)
                        {
                            ((Renvaren.UI.MonoDroid.NewDetailView.NewDetailView)_subView).ScrollToFocusedChildWhenSizeChanged = false;
                        }

						// Subscribes before AddView, so events raised while the view is being
						// attached are already heard.
						RegisterViewNotifications(_subView, true);

                        // Looks for the list to page: the view itself, or else the FlipView's
                        // selected page. Every FlipView child is checked so that
                        // _hasHorizontalListChild covers pages not shown yet.
                        UltimateList.UltimateList list = _subView as UltimateList.UltimateList;
                        if (list == null)
                        {
                            FlipView flipView = _subView as FlipView;
                            if (flipView != null)
                            {
                                int n = flipView.ChildCount;
                                for (int i = 0; i < n; i++)
                                {
                                    list = flipView.GetChildAt(i) as UltimateList.UltimateList;
                                    _hasHorizontalListChild |= (list != null && !list.IsVertical);
                                }

                                list = flipView.SelectedView as UltimateList.UltimateList;
                            }
                        }

                        // The pager shows only when paging is enabled and the list is horizontal
                        // with a nonzero page count. For example, a horizontal list with 3 pages
                        // shows it, while one with 0 pages hides it.
                        ViewStates pagerState = (_showPager && list != null && !list.IsVertical && list.Pages != 0) ? ViewStates.Visible : ViewStates.Gone;
                        _pager.Visibility = pagerState;
                        if (pagerState != ViewStates.Gone)
                        {
                            _pager.Pages = list.Pages;
                            _pager.CurrentPage = list.CurrentPage;
                        }

                        // Covers the case where the view is itself a horizontal list; the FlipView
                        // loop above covers its children.
                        _hasHorizontalListChild |= (list != null && !list.IsVertical);

						// AddView, unlike AddViewInLayout, requests a layout, so the cell is
						// measured again with the new content.
						AddView(_subView);
					}
					else
						RemoveViewShadow();
				}
			}
		}
		public Color ViewShadowColor
		{
			get{return _subViewShadowColor;}
			set{_subViewShadowColor = value;}
		}
		public string Caption
		{
			// The header title also picks the fixed row height in OnMeasure's list case.
			get{return _header.Title;}
			set{_header.Title = value;}
		}
		/// <summary>
		/// OnMeasure reads Height: as an exact pixel height when its kind is Pixel, otherwise its
		/// Value serves as a row count or a multiplier.
		/// </summary>
		public GridRectangle CellBounds
		{
			get;set;
		}
        /// <summary>
        /// Takes three states: 0 hides the header, 1 shows it with its icon, and 2 shows it with
        /// the icon flagged hidden. Any other value is ignored.
        /// </summary>
        public int IsHeaderVisible
        {
            get
            {
                int retval = 0;
                if (_header.Visibility != ViewStates.Gone)
				{
					retval += 1;
					if (_iconIsHidden)
					{
						retval += 1;
					}
				}
                return retval;
            }
            set
            {
                switch (value)
                {
                    default:
                        return;
                    case 0:
                        _header.Visibility = ViewStates.Gone;
                        break;
                    case 1:
                        _iconIsHidden = false;
                        // The icon appears only if SetHeaderIcon ran first. Setting 2 only sets
                        // the flag and shows the bar, making no icon call on the header.
                        if (_iconName != null)
                        {
                            _header.ShowIcon(_iconName);
                        }
                        _header.Visibility = ViewStates.Visible;
                        break;
                    case 2:
                        _iconIsHidden = true;
                        _header.Visibility = ViewStates.Visible;
                        break;
                }
            }
        }
		public Color HeaderBackgroundColor
		{
			get{return _header.BackgroundColor;}
			set{_header.BackgroundColor = value;}
		}
		public Color HeaderForegroundColor
		{
			get{return _header.ForegroundColor;}
			set{_header.ForegroundColor = value;}
		}
		public Android.Graphics.Paint.Align HeaderTitleAlignment
		{
			get{return _header.TitleAlignment;}
			set{_header.TitleAlignment = value;}
		}
		/// <summary>
		/// Measures the header again on every read, with AtMost MAX_SIZE both ways, and returns 0
		/// when it is Gone. This overwrites the header's measured size from the last layout pass.
		/// </summary>
		public int HeaderHeight
		{
			get
			{
				int retval = 0;
				if(_header != null && _header.Visibility != ViewStates.Gone)
				{
					int measureSpec = MeasureSpec.MakeMeasureSpec(MAX_SIZE, MeasureSpecMode.AtMost);
					_header.Measure(measureSpec, measureSpec);
					retval = _header.MeasuredHeight;
				}
				return retval;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised only for a double tap on the header; a single tap may open the filter picker
		/// instead.
		/// </summary>
		public event EventHandler<HeaderClickEventArgs> HeaderClick;
		/// <summary>
		/// Turning paging on rechecks the current list, direct or the FlipView's selected page,
		/// using the same test as View. Turning it off hides the pager. _hasHorizontalListChild is
		/// left as it is.
		/// </summary>
		public bool ShowPager
		{
			get {return _showPager;}
			set
			{
                if (_showPager != value)
                {
                    _showPager = value;
                    if (_showPager)
                    {
                        UltimateList.UltimateList list = View as UltimateList.UltimateList;
                        if (list == null && View is FlipView)
                            list = ((FlipView)View).SelectedView as UltimateList.UltimateList;
                        _pager.Visibility = (_showPager && list != null && !list.IsVertical && list.Pages != 0) ? ViewStates.Visible : ViewStates.Gone;
                        if (_pager.Visibility != ViewStates.Gone)
                        {
                            _pager.Pages = list.Pages;
                            _pager.CurrentPage = list.CurrentPage;
                        }
                    }
                    else
                        _pager.Visibility = ViewStates.Gone;
                }
			}
		}		public event EventHandler VisibilityChanged;
		#endregion

		#region Methods
		public bool CanStretchView
		{
			get{return (View is IListView) || (View is IFlipView);}
		}
		/// <summary>
		/// Detaches the content without disposing it, so the caller keeps ownership, and clears the
		/// title.
		/// </summary>
		public void ClearView()
		{
			RemoveView(false);
			Caption = string.Empty;
		}

        /// <summary>
        /// Stores the name only; IsHeaderVisible = 1 shows it.
        /// </summary>
        public void SetHeaderIcon(string name)
        {
            _iconName = name;
        }

        public void SetHeaderCommands(ICommand primary, ICommand secondary)
        {
            _header.SetCommands(primary, secondary);
        }
		#endregion

		#region Layout
		/// <summary>
		/// Height builds up in order: header, pager, then content. Each child is offered what
		/// remains of the parent's height. The width is always the width spec's size.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int height = 0;

            if (_header.Visibility != ViewStates.Gone)
            {
                _header.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec), MeasureSpecMode.AtMost));
                height += _header.MeasuredHeight;
            }
            // Same three-part test as OnLayout; both must agree so the pager is never measured
            // without being placed.
            if (_showPager && _hasHorizontalListChild && IsHorizontalListVisible())
            {
                _pager.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec) - height, MeasureSpecMode.AtMost));
                height += _pager.MeasuredHeight;
            }

            if (_subView != null)
            {
                // When the parent fixes the height, the content gets exactly what is left after
                // the header and pager.
                if (MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Exactly)
                {
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec) - height, MeasureSpecMode.Exactly));
                    height += _subView.MeasuredHeight;
                }
                else if (CellBounds.Height.Kind == GridUnitKind.Pixel)
                {//cell height is defined
                    // A pixel cell height goes to the content as an exact height, whatever the
                    // parent offers.
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(CellBounds.Height.Value, MeasureSpecMode.Exactly));
                    height += _subView.MeasuredHeight;
                }
                else if (_subView is Renvaren.UI.MonoDroid.NewDetailView.NewDetailView)
                {
                    // Lets a NewDetailView grow as tall as its content, with no limit.
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec), MeasureSpecMode.Unspecified));
                    height += _subView.MeasuredHeight;
                }
                else if (_subView is IDetailView)
                {
                    // Lets a detail view grow up to MAX_SIZE.
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(MAX_SIZE, MeasureSpecMode.AtMost));
                    height += _subView.MeasuredHeight;
                }
                else if ((_subView is IListView) || (_subView is FlipView && (((FlipView)_subView).SelectedView is IListView)))
                {
                    //limit height to max items
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                    // The list's own measured height is kept only when the title matches none of
                    // the cases below; a matching title replaces it with a fixed height scaled by
                    // Platform.Scale.
                    int viewHeight = _subView.MeasuredHeight;
                    switch (_header.Title)
                    {
                        case "Tasks":
                            viewHeight = Platform.Scale(39);
                            break;
                        case "Task Materials":
                            viewHeight = Platform.Scale(34);
                            break;
                        case "PO Lines":
                            viewHeight = Platform.Scale(94);
                            break;
                        case "Inventory":
                            viewHeight = Platform.Scale(84);
                            break;
                        case "Time Entries":
                            viewHeight = Platform.Scale(79);
                            break;
                        case "Reports":
                            viewHeight = Platform.Scale(69);
                            break;
                        case "Notes":
                            viewHeight = Platform.Scale(48);
                            break;
                    }
                    UltimateList.UltimateList list = (_subView is FlipView ? ((FlipView)_subView).SelectedView : _subView) as UltimateList.UltimateList;
                    if (list != null)
                    {
                        // Sizes the list as a share of its maximum rows, using integer division.
                        // For example, Notes gives Scale(48); with a cell Height.Value of 3 and
                        // MaxItems of 6, that is 48 × 3 / 6 = 24 scaled pixels, plus the search
                        // bar. Only the total is counted here, and OnLayout gives the content
                        // whatever space is left.
                        viewHeight = viewHeight * CellBounds.Height.Value / list.MaxItems;
                        viewHeight += list.SearchBarHeight;
                    }
                    height += viewHeight;
                }
                else if ((_subView is IDocumentView) || (_subView is FlipView && (((FlipView)_subView).SelectedView is IDocumentView)))
                {
                    // Takes the remaining height times Height.Value, halved. For example, 600
                    // pixels left with Value 1 gives exactly 300, and with Value 2 gives 600.
                    int childHeight = (MeasureSpec.GetSize(heightMeasureSpec) - height) * CellBounds.Height.Value / 2;
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(childHeight, MeasureSpecMode.Exactly));
                    height += _subView.MeasuredHeight;
                }
                else
                {
                    int childHeight = (MeasureSpec.GetSize(heightMeasureSpec) - height) * CellBounds.Height.Value / 2;
                    // The same share as a document view, but the parent's mode is passed through
                    // instead of Exactly.
                    _subView.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(childHeight, MeasureSpec.GetMode(heightMeasureSpec)));
                    height += _subView.MeasuredHeight;
                }
            }

			base.SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), height);
		}
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			// Works in the cell's own coordinates, starting from its full size.
			DrawingRectangle rect = new DrawingRectangle(0, 0, r - l, b - t);

			if (_header.Visibility != ViewStates.Gone)
			{
				rect.Height = _header.MeasuredHeight;
				// The header sits on top at its measured height; the rectangle then starts below
				// it and runs to the bottom.
				_header.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
				rect.Y = rect.Bottom;
				rect.Height = b - t - rect.Top;
			}
            if (_showPager && _hasHorizontalListChild && IsHorizontalListVisible())
            {
                // The pager takes the bottom of the remaining space. For example, in a cell 400
                // tall with a 48-pixel header and a 20-pixel pager, the header spans 0 to 48, the
                // pager 380 to 400, and the content 48 to 380.
                _pager.Layout(rect.Left, rect.Bottom - _pager.MeasuredHeight, rect.Right, rect.Bottom);
                rect.Height -= _pager.MeasuredHeight;
            }

			if (_subView != null)
				_subView.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}

		#region OnVisibilityChanged
		protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
		{
			base.OnVisibilityChanged(changedView, visibility);
			// Fires only when this cell's own visibility changes, not when an ancestor's does.
			if (changedView == this && VisibilityChanged != null )
				VisibilityChanged(this, EventArgs.Empty);
		}
		#endregion
		#endregion

		#region Events handling
		void OnHeaderClick(object sender, NavigationBar.NavigationBarClickedEventArgs e)
		{
            if (e.Double)
            {
                if (HeaderClick != null)
                {
                    IView view = _subView as IView;
                    // View is null when the content is not an IView.
                    HeaderClickEventArgs args = new HeaderClickEventArgs
                    {
                        View = view
                    };
                    HeaderClick(this, args);
                }
            }
            else
            {
                IFilterGroupView filterGroup = _subView as IFilterGroupView;
                // Opens at most one picker at a time, and only for a filter-group view that has a
                // group. The tapped header view is the anchor.
                if (filterGroup != null && filterGroup.FilterGroup != null && _filterPicker == null)
                {
                    _filterPicker = new FilterPicker(Context);
                    _filterPicker.DoneText = "OK";
                    _filterPicker.DismissEvent += OnFilterPickerDismissed;
                    _filterPicker.FilterView = filterGroup;
                    _filterPicker.Show((View)sender);
                }
            }
		}

        void OnSubviewCaptionFilterGroupChanged(object sender, EventArgs e)
        {
            // sender is always an IFilterGroupView here, since only such views are subscribed to
            // this event. The picker indicator shows while a filter group exists.
            _header.Subtitle = ((IFilterGroupView)sender).Caption;
            _header.IsPickerIndicatorVisible = ((IFilterGroupView)sender).FilterGroup != null;

            // A FlipView may have switched pages, so the pager is set again from the newly
            // selected list.
            if (sender is FlipView)
            {
                UltimateList.UltimateList list = ((FlipView)sender).SelectedView as UltimateList.UltimateList;
                _pager.Visibility = (_showPager && list != null && !list.IsVertical && list.Pages != 0) ? ViewStates.Visible : ViewStates.Gone;
                if (_pager.Visibility != ViewStates.Gone)
                {
                    _pager.Pages = list.Pages;
                    _pager.CurrentPage = list.CurrentPage;
                }
            }
        }

        /// <summary>
        /// Clears the field and unsubscribes. Disposal is posted for later rather than done inside
        /// the picker's own dismiss callback. The content gets a filter-changed call even if the
        /// dismissed picker was not this cell's.
        /// </summary>
        void OnFilterPickerDismissed(object sender, EventArgs e)
        {
            FilterPicker picker = sender as FilterPicker;
            if (picker == _filterPicker)
            {
                _filterPicker = null;
                picker.DismissEvent -= OnFilterPickerDismissed;
                AppForm.Instance.Post(picker.Dispose);
            }

            if (_subView is IFilterGroupView)
                ((IFilterGroupView)_subView).RaiseFilterChanged();
        }

        void OnSubviewVisibilityChanged(object sender, EventArgs e)
        {
            // Mirrors the content's visibility onto the cell, as the View setter does at
            // assignment.
            if (sender is IView)
                Visibility = ((IView)sender).IsVisible ? ViewStates.Visible : ViewStates.Gone;
        }
        void OnContentSizeChanged(object sender, EventArgs e)
		{

        }
        /// <summary>
        /// A page added to a FlipView later is subscribed too, so RemoveView's recursion can detach
        /// it. If it is a horizontal list, it turns on _hasHorizontalListChild.
        /// </summary>
        void OnFlipViewViewAdded(object sender, FlipView.ViewAddedEventArgs e)
        {
            RegisterViewNotifications(e.View, true);

            UltimateList.UltimateList list = e.View as UltimateList.UltimateList;
            _hasHorizontalListChild |= (list != null && !list.IsVertical);

            list = ((FlipView)sender).SelectedView as UltimateList.UltimateList;
            ViewStates pagerState = (_showPager && list != null && !list.IsVertical && list.Pages != 0) ? ViewStates.Visible : ViewStates.Gone;
            _pager.Visibility = pagerState;
            if (pagerState != ViewStates.Gone)
            {
                _pager.Pages = list.Pages;
                _pager.CurrentPage = list.CurrentPage;
            }
        }

        /// <summary>
        /// Reacts to whichever list raised the event, even if it is not the FlipView's selected
        /// page.
        /// </summary>
        void OnListPagesChanged(object sender, EventArgs e)
		{
			UltimateList.UltimateList list = sender as UltimateList.UltimateList;
			if (list != null)
			{
				// For example, when the pager is Gone and a horizontal list goes from 0 to 3
				// pages, hide is false, so Pages becomes 3 and the pager shows. When it is Visible
				// and the count drops to 0, Pages becomes 0 and then the pager is Gone.
				bool hide = !_showPager || list.Pages == 0 || list.IsVertical;
				ViewStates pagerState = _pager.Visibility;
				if (pagerState != ViewStates.Gone || !hide)
				{
					_pager.Pages = list.Pages;
					_pager.CurrentPage = list.CurrentPage;
				}
				// Visibility is assigned only when it actually changes between Gone and shown.
				if ((pagerState == ViewStates.Gone && !hide) || ((pagerState != ViewStates.Gone) && hide))
					_pager.Visibility = hide ? ViewStates.Gone : ViewStates.Visible;
			}
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Unsubscribes before removing. With dispose false the view stays alive for the caller,
		/// and a NewDetailView gets its resize scrolling back.
		/// </summary>
		public void RemoveView(bool dispose)
		{
            if (_subView != null)
            {
                RegisterViewNotifications(_subView, false);

                RemoveViewInLayout(_subView);
                if (dispose)
                    _subView.Dispose();
                else if (_subView is Renvaren.UI.MonoDroid.NewDetailView.NewDetailView)
                {
                    ((Renvaren.UI.MonoDroid.NewDetailView.NewDetailView)_subView).ScrollToFocusedChildWhenSizeChanged = true;
                }
                _subView = null;
            }
		}
		private void RemoveViewShadow()
		{

		}
        /// <summary>
        /// Adding and removing must be called on the same view, and they subscribe and unsubscribe
        /// the same set of handlers. For a FlipView the call recurses into its current children, so
        /// pages added through ViewAdded are covered as long as they are still children when
        /// removed.
        /// </summary>
        private void RegisterViewNotifications(object view, bool register)
        {
            if (view != null)
            {
                if (register)
                {
                    if (view is IFilterGroupView)
                        ((IFilterGroupView)view).CaptionFilterGroupChanged += OnSubviewCaptionFilterGroupChanged;
                    if (view is IViewEx)
                        ((IViewEx)view).VisibilityChanged += OnSubviewVisibilityChanged;
                    
                    if (view is FlipView)
                    {
                        ((FlipView)view).Flipped += OnContentSizeChanged;
                        ((FlipView)view).ViewAdded += OnFlipViewViewAdded;
                        for (int i = 0; i < ((FlipView)view).ChildCount; i++)
                            RegisterViewNotifications(((FlipView)view).GetChildAt(i), true);
                    }
                    if (view is UltimateList.UltimateList)
                        ((UltimateList.UltimateList)view).PagesChanged += OnListPagesChanged;
                }
                else
                {
                    if (view is IFilterGroupView)
                        ((IFilterGroupView)view).CaptionFilterGroupChanged -= OnSubviewCaptionFilterGroupChanged;
                    if (view is IViewEx)
                        ((IViewEx)view).VisibilityChanged -= OnSubviewVisibilityChanged;

                    if (view is FlipView)
                    {
                        ((FlipView)view).Flipped -= OnContentSizeChanged;
                        ((FlipView)view).ViewAdded -= OnFlipViewViewAdded;
                        for (int i = 0; i < ((FlipView)view).ChildCount; i++)
                            RegisterViewNotifications(((FlipView)view).GetChildAt(i), false);
                    }
                    if (view is UltimateList.UltimateList)
                        ((UltimateList.UltimateList)view).PagesChanged -= OnListPagesChanged;
                }
            }
        }

        /// <summary>
        /// Checks the list currently shown: the content itself, or the FlipView's selected page.
        /// The pager's room depends on this as well as on _hasHorizontalListChild.
        /// </summary>
        private bool IsHorizontalListVisible()
        {
            UltimateList.UltimateList list = _subView as UltimateList.UltimateList;
            if (list == null)
            {
                FlipView flipView = _subView as FlipView;
                if (flipView != null)
                    list = flipView.SelectedView as UltimateList.UltimateList;
            }

            return list != null && !list.IsVertical;
        }
        #endregion
	}
    #endregion
    
    /// <summary>
    /// An ink box over a background image. The image is scaled to fit while keeping its aspect,
    /// touches are kept within it, strokes are rescaled when the view resizes, and the result is
    /// saved at the image's original size.
    /// </summary>
    public class WSInkBox : InkBox
    {
        private Bitmap _bitmapBackgroundOriginal;
        private Bitmap _bitmapBackgroundScaled;
        /// <summary>
        /// The current fit scale and the one the strokes are drawn at. Both start at 1;
        /// OnSizeChanged uses them to rescale paths.
        /// </summary>
        double _scaleFactor = 1;
        double _scaleFactorPrevious = 1;

        #region Constructors
        /// <summary>
        /// The transparent view and back-buffer paint let the background bitmap alone give the
        /// look.
        /// </summary>
        public WSInkBox(Context context) : base(context)
        {
            SetBackgroundColor(Color.Transparent);
            _bitmapBackgroundOriginal = null;
            _bitmapBackgroundScaled = null;
            _backBufferPaint.Color = Color.Transparent;
            _backBufferPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
            AutoScale = false;
            
        }

        #endregion


        public override bool OnTouchEvent(MotionEvent e)
        {
            // Clamps the touch into the scaled image so strokes stay on it. For example, on a
            // 300-pixel-wide image x = 320 becomes 300 and x = -5 becomes 0. LoadMarkup must have
            // run, because the scaled bitmap is read here.
            e.SetLocation(e.GetX() > _bitmapBackgroundScaled.Width ? _bitmapBackgroundScaled.Width : ((e.GetX() < 0) ? 0 : e.GetX()), e.GetY() > _bitmapBackgroundScaled.Height ? _bitmapBackgroundScaled.Height : ((e.GetY() < 0) ? 0 : e.GetY()));
            
            return base.OnTouchEvent(e);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            if (_bitmapBackgroundOriginal != null)
            {
                double scaleFactorH = ((double)h / (double)_bitmapBackgroundOriginal.Height);
                double scaleFactorW = ((double)w / (double)_bitmapBackgroundOriginal.Width);
                // Fits the image inside the new size. For example, a 1000×500 bitmap in a 600×600
                // view gives ratios 1.2 and 0.6, so 0.6 and 600×300.
                _scaleFactor = Math.Min(scaleFactorH, scaleFactorW);

                // After LoadMarkup the two fields hold the same bitmap, which must not be
                // recycled; later scaled copies are.
                if (_bitmapBackgroundScaled != _bitmapBackgroundOriginal) _bitmapBackgroundScaled.Recycle();
                _bitmapBackgroundScaled = Bitmap.CreateScaledBitmap(_bitmapBackgroundOriginal, (int)Math.Round(_bitmapBackgroundOriginal.Width * _scaleFactor), (int)Math.Round(_bitmapBackgroundOriginal.Height * _scaleFactor), true);

                DisplayMetrics dispMetricsOriginal = new DisplayMetrics();
                BitmapDrawable originalBitmapDrawable = new BitmapDrawable(new Android.Content.Res.Resources(Context.Assets, dispMetricsOriginal, Context.Resources.Configuration), _bitmapBackgroundScaled);
                _bitmapBackgroundScaled = originalBitmapDrawable.Bitmap;

                // GetSize keeps the low 30 bits, so a plain pixel size passes through unchanged.
                SetMeasuredDimension(MeasureSpec.GetSize(_bitmapBackgroundScaled.Width), MeasureSpec.GetSize(_bitmapBackgroundScaled.Height));
                // The layout parameters follow the image size, so the parent gives the view the
                // image's size.
                if (LayoutParameters != null)
                {
                    LayoutParameters.Width = _bitmapBackgroundScaled.Width;
                    LayoutParameters.Height = _bitmapBackgroundScaled.Height;
                }
                if (_scaleFactor != _scaleFactorPrevious)
                {
                    // Resets scale to 1 (returns the previous scale)
                    Matrix downscale = new Matrix();
                    // For example, going from scale 0.5 to 0.75, a point at 100 is first divided
                    // to 200 and then multiplied to 150.
                    downscale.SetScale((float)(1 / _scaleFactorPrevious), (float)(1 / _scaleFactorPrevious));

                    // Scales the normalized scale to the new scale
                    Matrix upscale = new Matrix();
                    upscale.SetScale((float)_scaleFactor, (float)_scaleFactor);

                    // The following code applies both transforms

                    _paths.ForEach(delegate(Path p) // resets, then readjusts paths
                        {
                            if (p != null)
                            {
                                p.Transform(downscale);
                                p.Transform(upscale);
                            }
                        });
                    // Records the scale the paths now use, so the next resize starts from it.
                    _scaleFactorPrevious = _scaleFactor;
                }

            }

            base.OnSizeChanged(w, h, oldw, oldh);
        }
        
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Pins the view's top edge and reruns the fitting with the new size, passing the
            // current Width and Height as the old ones; base.OnLayout is not called.
            Top = 0;
            OnSizeChanged(right - left, bottom - top, Width, Height);
        }

        public virtual void LoadMarkup(Bitmap bitmap)
        {
           // Both fields point at the given bitmap until initialize makes a scaled copy.
           _bitmapBackgroundOriginal = bitmap;
           _bitmapBackgroundScaled = bitmap;
           initialize();
        }

        private void initialize()
        {
            if (_bitmapBackgroundOriginal == null) return; //Prevents crashes

            //convert its coordinates to the background image coordinates and reshape it
            var viewHeight = Renvaren.UI.Platform.Instance.ScreenHeight;
            var viewWidth = Renvaren.UI.Platform.Instance.ScreenWidth;
            
            // Fits to the screen size from Platform rather than the view's own size; OnSizeChanged
            // refits once the view is sized.
            double scaleFactorH = ((double)viewHeight / (double)_bitmapBackgroundOriginal.Height);
            double scaleFactorW = ((double)viewWidth / (double)_bitmapBackgroundOriginal.Width);
            
            _scaleFactor = Math.Min(scaleFactorH, scaleFactorW);

            _bitmapBackgroundScaled = Bitmap.CreateScaledBitmap(_bitmapBackgroundOriginal, (int)Math.Round(_bitmapBackgroundOriginal.Width * _scaleFactor), (int)Math.Round(_bitmapBackgroundOriginal.Height * _scaleFactor), true);

            // Keeps stroke width in step with the image scale; a factor of 0.5 gives 2.
            _strokeWidth = 4 * (float)_scaleFactor;

            //Rescales the bitmap using its original size. not its density 
            DisplayMetrics dispMetricsOriginal = new DisplayMetrics();
            BitmapDrawable originalBitmapDrawable = new BitmapDrawable(new Android.Content.Res.Resources(Context.Assets, dispMetricsOriginal, Context.Resources.Configuration), _bitmapBackgroundScaled);
            _bitmapBackgroundScaled = originalBitmapDrawable.Bitmap;

            // The back-buffer canvas is created only when none exists yet.
            if (_backBufferCanvas == null) _backBufferCanvas = new Canvas(_bitmapBackgroundScaled);
            SetMeasuredDimension(MeasureSpec.GetSize(_bitmapBackgroundScaled.Width), MeasureSpec.GetSize(_bitmapBackgroundScaled.Height));
            
        }

        /// <summary>
        /// Repaints the back buffer: a white fill, then the scaled image through the view's Matrix,
        /// then the paths if there are any, then a redraw.
        /// </summary>
        protected override void RedrawBackBuffer()
        {
            if (_bitmapBackgroundScaled != null)
            {
                _paint.Color = Color.White;
                _backBufferCanvas.DrawRect(new RectF(0, 0, Right, Bottom), _paint);
                _backBufferCanvas.DrawBitmap(_bitmapBackgroundScaled, Matrix, _paint);
                if (_paths.Count > 0) Draw(_backBufferCanvas, null);
                Invalidate();
            }
        }

        public override void SaveAsPNG(System.IO.Stream stream)
        {
            // Draws on an image at the current scale, so the paths, which are in scaled
            // coordinates, line up with it.
            Bitmap image = _bitmapBackgroundOriginal;
            if (_scaleFactor != 1)
                image = Bitmap.CreateScaledBitmap(image, (int)Math.Round(image.Width * _scaleFactor), (int)Math.Round(image.Height * _scaleFactor), true);
            else
                image = image.Copy(Bitmap.Config.Argb8888, true);
            // When _scaleFactor is 1, a mutable copy of _bitmapBackgroundOriginal is drawn on,
            // so disposing b leaves the original intact.
            using (Bitmap b = image)
            {
                using (Canvas canvas = new Canvas(b))
                {
                    _backBufferPaint.Color = Color.Transparent;
                    _backBufferPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
                    canvas.DrawRect(0, 0, b.Width, b.Height, _backBufferPaint);
                    Draw(canvas, null);
                }
                Bitmap resized = b;
                // Scales the drawing back to the original bitmap's dimensions; at scale 1, b is
                // used as it is.
                if (_scaleFactor != 1)
                    resized = Bitmap.CreateScaledBitmap(resized, _bitmapBackgroundOriginal.Width, _bitmapBackgroundOriginal.Height, true);
                // PNG is lossless, so the quality argument has no effect.
                resized.Compress(Bitmap.CompressFormat.Png, 0, stream);

                stream.Flush();
                resized.Recycle();
            }
        }
    }
}
