/*
 * A horizontal tab strip for Android that splits its width into equal slots and, when more tabs
 * are enabled than slots allow, hides the overflow behind a "More" item that opens a popup list of
 * the hidden tabs. Tabs come in through InsertTab or AddTab, which subscribe to their click and
 * enable-state events. A click on a tab or a pick in the popup updates SelectedIndex and raises
 * ItemSelected. OnMeasure decides which items are visible and creates the More item on first need,
 * then OnLayout places the visible items left to right with More last. ClearTabs unhooks and
 * disposes everything and runs on Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Drawing;
using System.Linq;
using Java.Lang;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace Renvaren.UI.MonoDroid.Forms.Tools
{
	public class TabBar : ScrollView
	{
		/// <summary>
		/// A tab's position in this list is its index for SelectedIndex and RemoveTab; InsertTab
		/// keeps child view order in step with it.
		/// </summary>
		private List<TabBarItem> _items;
		/// <summary>
		/// Created the first time OnMeasure finds overflow; it is a child view but never in _items,
		/// so loops over _items skip it.
		/// </summary>
		private TabBarItem _moreItem;

		/// <summary>
		/// Scaled 64 units: the overflow threshold per slot, and the minimum per-item width when
		/// scrolling is on.
		/// </summary>
		private int _defaultItemWidth;

		/// <summary>
		/// Created on the first More click and reused afterwards.
		/// </summary>
		private TabBarPopup _morePopup;
        private int _selectedIndex;

        public event EventHandler ItemSelected;

		public List<TabBarItem> Items { get { return this._items; } }

		public int SelectedIndex { 
            get { return this._selectedIndex; }
            // Selects the item at value and clears every other item. If that item is Gone (in the
            // overflow), More is shown selected and takes its title; otherwise More shows the
            // localized "More" label. Example: 6 tabs in 4 slots show 3 tabs plus More, and
            // setting 5 selects More titled like tab 5. When More is visible, value must be a
            // valid index because _items[value] is read.
            set
            {
                var moreSel = false;
                this._selectedIndex = value;
                int i = 0;
                foreach (TabBarItem item in _items)
                {
                    item.Selected = (i++ == value);
                    if (item.Selected && item.Visibility == ViewStates.Gone)
                        moreSel = true;
                }
                if (_moreItem != null && _moreItem.Visibility != ViewStates.Gone)
                {
                    _moreItem.Selected = moreSel;
                    if (_items[value].Visibility == ViewStates.Gone)
                        _moreItem.Title = _items[value].Title;
                    else _moreItem.Title = Renvaren.UI.Platform.GetLocalizedString("Buttons.More");
                }
            }
        }

		public Color ForeColor { set; get; }

		public Color SelectedForeColor { set; get; }

	    public TabBar(Context context): this(context, false)
		{
		}

        public TabBar(Context context, bool vertical)
            : base(context)
		{
            // With scrolling off, OnMeasure fits all slots into the given width instead of
            // widening the content.
            ScrollEnabled = false;
			HorizontalScrollBarVisible = false;
			VerticalScrollBarVisible = false;
			this._defaultItemWidth = Platform.Scale(64);

            this._items = new List<TabBarItem>();

			SetBackgroundColor(Design.AppColors.TabBackground);
			ForeColor = Design.AppColors.TabForeground;
			SelectedForeColor = Design.AppColors.TabSelForeground;
		}
		
		/// <summary>
		/// Runtime constructor for wrapping an existing Java peer; it does no setup of its own.
		/// </summary>
		protected TabBar(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Only on managed disposal are tab handlers released and the item views disposed.
			if (disposing)
				this.ClearTabs();
			base.Dispose(disposing);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);

			// Disabled items never get a slot and always end up Gone.
			int num = EnabledItemsCount;

			if (num > 0)
			{
				width -= PaddingLeft + PaddingRight;
				height -= PaddingTop + PaddingBottom;
				
				// Widening to num * default width makes visibleItems equal num, so a scrolling bar
				// never needs the More item.
				if(ScrollEnabled)
				{
					int visItems= num * _defaultItemWidth;
					if (width < visItems)
						width = visItems;
				}
				
				// At least one slot, which also keeps the width / num division below from dividing
				// by zero. Example: 400 px / 64 gives 6 slots, and 8 enabled tabs overflow.
				int visibleItems = System.Math.Max(1, width / _defaultItemWidth);

				if (num > visibleItems)
				{
					if (_moreItem == null)
					{
						_moreItem = new TabBarItem(Context);
                        _moreItem.SetColors(ForeColor, SelectedForeColor);
						_moreItem.TabImage = "More";
						_moreItem.Click += OnMoreClick;
						// Added without requesting a new layout pass, since this runs during
						// measure; it lands after all tab views.
						AddViewInLayout(_moreItem, ChildCount, new ViewGroup.LayoutParams(0,0), true);
					}
					_moreItem.Visibility = ViewStates.Visible;
					num = visibleItems;
				}
				else if (_moreItem != null)
				{
					_moreItem.Visibility = ViewStates.Gone;
				}
				if (_moreItem != null)
				{
					// The visibility read here is from the previous pass, because items are shown
					// or hidden further down.
					var isMoreSel = _items[SelectedIndex].Visibility != ViewStates.Visible;
					_moreItem.Selected = isMoreSel;
					if (isMoreSel)
						_moreItem.Title = _items[SelectedIndex].Title;
					else _moreItem.Title = Renvaren.UI.Platform.GetLocalizedString("Buttons.More");
				}

				// 尺寸計算
				
				int itemMeasureWidth = MeasureSpec.MakeMeasureSpec(width / num, MeasureSpecMode.Exactly);
				// The first pass uses AtMost to find the tallest child; the second pass
				// re-measures with Exactly so every slot has that same height.
				int itemMeasureHeight = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost);

				if (_moreItem != null && _moreItem.Visibility != ViewStates.Gone)
				{
					_moreItem.Measure(itemMeasureWidth, itemMeasureHeight);
				}
				int childHeight = _moreItem != null && _moreItem.Visibility != ViewStates.Gone ? _moreItem.MeasuredHeight : 0;
				foreach (TabBarItem item in _items)
				{
					// Every item, hidden ones too, is measured at the slot width, which OnLayout
					// relies on when it reads _items[0].MeasuredWidth.
					item.Measure(itemMeasureWidth, itemMeasureHeight);
					if (item.MeasuredHeight > childHeight)
					{
						childHeight = item.MeasuredHeight;
					}
				}

				height = childHeight;
				itemMeasureHeight = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);

				if (_moreItem != null && _moreItem.Visibility != ViewStates.Gone)
				{
					_moreItem.Measure(itemMeasureWidth, itemMeasureHeight);
					// More takes one of the slots. In the 8-tab, 6-slot example this leaves 5
					// slots for tabs, each 400 / 6 = 66 px wide.
					num--;
				}
				// Enabled items take the remaining slots in list order. Later ones become Gone and
				// are the ones OnMoreClick offers in the popup.
				foreach (TabBarItem item in _items)
				{
					if (item.Enabled)
					{
						if (num > 0)
						{
							item.Visibility = ViewStates.Visible;
							item.Measure(itemMeasureWidth, itemMeasureHeight);
							num--;
						} else
						{
							item.Visibility = ViewStates.Gone;
						}
					}
					else
					{
						item.Visibility = ViewStates.Gone;
					}
				}

				ContentSize = ScrollEnabled ? new Size(width, height) : Size.Empty;

				width += PaddingLeft + PaddingRight;
				height += PaddingTop + PaddingBottom;

				// The returned width follows the parent's spec: Exactly uses the given size,
				// AtMost caps the computed width, and Unspecified keeps it.
				MeasureSpecMode mode = MeasureSpec.GetMode(widthMeasureSpec);
				int size = MeasureSpec.GetSize(widthMeasureSpec);
				if (mode == MeasureSpecMode.Exactly)
				{
					width = size;
				}
				else if (mode == MeasureSpecMode.AtMost)
				{
					width = System.Math.Min(width, size);
				}
			}
			else
			{
				// With no enabled items the bar takes zero height, and its width stays the spec
				// size.
				height = 0;
			}
			this.SetMeasuredDimension(width, height);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			// Counts the tab slots plus More, matching the slots OnMeasure handed out.
			int count = VisibleItemsCount;

			if (_moreItem != null && _moreItem.Visibility != ViewStates.Gone)
				count++;

			if (count > 0)
			{
				int width = r - l - (PaddingLeft + PaddingRight);
				int x = PaddingLeft;
				int y = PaddingTop;

				// Valid because every item was measured with the same width spec. Example: 6 slots
				// of 66 px in 400 px gives 396, so x shifts by 2 to center the row.
				int itemsWidth = count*this._items[0].MeasuredWidth;

				// Centered unless scrolling is on and the content is wider than the view; in that
				// case it starts at the left padding.
				if (!ScrollEnabled || itemsWidth < width)
					x += (width - itemsWidth) / 2;
				
				foreach (TabBarItem item in _items)
				{
					if (item.Visibility != ViewStates.Gone)
					{
						int w = item.MeasuredWidth;
						item.Layout(x, y, x + w, y + item.MeasuredHeight);
						x += w;
					}
				}

				if (_moreItem != null && _moreItem.Visibility != ViewStates.Gone)
				{
					_moreItem.Layout(x, y, x + _moreItem.MeasuredWidth, y + _moreItem.MeasuredHeight);
				}
			}
		}

		public int EnabledItemsCount 
		{
			get 
			{
				int enabled = 0;
				foreach (TabBarItem item in this._items)
				{
					if (item.Enabled)
						enabled ++;
				}
				return enabled;
			}
		}

		/// <summary>
		/// Counts tab items that are not Gone; More is not included.
		/// </summary>
		private int VisibleItemsCount 
		{
			get 
			{
				int visible = 0;
				foreach (TabBarItem item in this._items)
				{
					if (item.Visibility != ViewStates.Gone)
						visible ++;
				}
				return visible;
			}
		}

		/// <summary>
		/// Reapplies the current Design.AppColors to the bar, its stored colors, every tab and the
		/// More item.
		/// </summary>
		public void SetColors()
		{
			SetBackgroundColor(Design.AppColors.TabBackground);
			ForeColor = Design.AppColors.TabForeground;
			SelectedForeColor = Design.AppColors.TabSelForeground;
			foreach (TabBarItem item in this._items)
				item.SetColors(Design.AppColors.TabForeground, Design.AppColors.TabSelForeground);
            if (this._moreItem != null)
                this._moreItem.SetColors(Design.AppColors.TabForeground, Design.AppColors.TabSelForeground);
		}

		/// <summary>
		/// A negative index appends. Because More was added at the end of the child list, an
		/// appended tab still lands before it among the views.
		/// </summary>
		public TabBarItem InsertTab(int index, string title, string imageName)
		{
			TabBarItem newItem = new TabBarItem(Context);
			
			newItem.Title = title;
			newItem.SetColors (ForeColor, SelectedForeColor);
			newItem.TabImage = imageName;
			
			newItem.Click += OnTabClick;
			newItem.EnableStateChanged += OnTabEnableStateChanged;
			
			if (index < 0)
				index = this._items.Count;

			AddView(newItem, index);
			this._items.Insert(index, newItem);

			// The first tab is marked selected directly, which matches the default _selectedIndex
			// of 0.
			if (this._items.Count == 1)
				newItem.Selected = true;

			return newItem;
		}

		public TabBarItem AddTab(string title, string imageName)
		{
			return InsertTab(-1, title, imageName);
		}				

		public TabBarItem AddTab(string title)
		{
			return this.AddTab(title, null);
		}

        public void RemoveTab(int index)
        {
            // An out-of-range index is ignored.
            if (index < 0 || index >= _items.Count)
                return;
            var item = _items[index];
            _items.RemoveAt(index);
            // Keeps the same tab selected when an earlier one is removed, or moves to the new last
            // tab when the selection fell off the end. Example: 3 tabs with 2 selected, remove 0
            // gives 1 (same tab); remove 2 gives 1 (new last); removing a selected 1 keeps 1, the
            // next tab.
            if (index < _selectedIndex || _selectedIndex > 0 && _selectedIndex >= _items.Count)
                _selectedIndex--;
            // Reassigning refreshes the Selected flags and the More title; it is skipped when no
            // tabs remain.
            if (_items.Count > 0)
                SelectedIndex = _selectedIndex;
            item.Click -= OnTabClick;
            item.EnableStateChanged -= OnTabEnableStateChanged;
            RemoveView(item);
            item.Dispose();
        }

		public void ClearTabs() 
		{
			// Also detaches the More item, since it is a child view.
			RemoveAllViews();

			if (this._items != null)
			{
				foreach (var item in this._items)
				{
					item.Click -= OnTabClick;
					item.EnableStateChanged -= OnTabEnableStateChanged;
					item.Dispose();
				}

				this._items.Clear();
				// Leaves _items null; the null check above lets a second call pass through this
				// part.
				this._items = null;
			}

			if (this._moreItem != null) 
			{
				this._moreItem.Click -= OnMoreClick;
				RemoveViewInLayout(this._moreItem);
				this._moreItem.Dispose();
				this._moreItem = null;
			}

			if (this._morePopup != null)
			{
                this._morePopup.Selected -= OnPopupTabSelected;
                this._morePopup.Dispose();
				this._morePopup = null;
			}
		}

        private void OnTabClick(object sender, EventArgs e)
        {
        	object clickedItem = null;

            // Only the sender ends up selected. ItemSelected fires whenever the sender is among
            // the tabs, even if it was already selected.
            foreach (var item in this._items)
            {
                if (item == sender)
                {
                   	clickedItem = item;
                }
                item.Selected = (item == sender);
            }
        	SelectedIndex = this._items.IndexOf(clickedItem as TabBarItem);
			if (clickedItem != null && clickedItem == sender)
			{
				var handler = this.ItemSelected;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
        }

        private void OnTabEnableStateChanged(object sender, EventArgs e)
        {
        	// Counting stops at two, since only "more than one enabled" matters here.
        	int enabledCount = 0;
			
			foreach (TabBarItem item in this._items)
			{
				if (item.Enabled)
				{
					enabledCount++;
					if (enabledCount > 1)
						break;
				}
			}
			
			// The bar is shown only with at least two enabled tabs. RequestLayout is needed
			// because the enabled count drives which items OnMeasure shows.
			Visibility = (enabledCount > 1) ? ViewStates.Visible : ViewStates.Gone;
			RequestLayout();
        }

        private void OnMoreClick(object sender, EventArgs e)
        {
            // Enabled but Gone items are exactly the overflow tabs that OnMeasure hid.
            var items = this._items.Where (item => item.Enabled && item.Visibility == ViewStates.Gone).ToArray ();
			if (items.Length == 0)
			    return;
			
			if (this._morePopup == null)
			{
			    this._morePopup = new TabBarPopup (Context);
				this._morePopup.Selected += OnPopupTabSelected;
			}
			this._morePopup.SetList (items);
			// Anchored to the More view that was clicked.
			this._morePopup.Show((View)sender);
        }

        private void OnPopupTabSelected(object sender, TabBarPopup.SelectedEventArgs e)
		{
			var item = e.Item as TabBarItem;
            // Picking the tab that is already selected changes nothing, but the popup is still
            // dismissed.
            if(item != null && this._items [this.SelectedIndex] != item)
            {
                _moreItem.Title = item.Title;
                this.SelectedIndex = this._items.IndexOf(item);

				var handler = ItemSelected;
				if (handler != null)
					handler(this, EventArgs.Empty);

            }
			if(sender is TabBarPopup) 
				(sender as TabBarPopup).Dismiss();
		}

		/// <summary>
		/// A popup window listing the overflow tabs in a list control. Rows bind each item's Title,
		/// Image and SelectedImage by name, and a row click raises Selected with that row's data
		/// item.
		/// </summary>
		private class TabBarPopup : BaseWindow
		{
			private FrameLayout mainLayout;
			private UltimateList.UltimateList list;
			private View anchorView;

			public event EventHandler<SelectedEventArgs> Selected;

			public TabBarPopup (Context context) : base(context)
			{
				SetCanceledOnTouchOutside (true);
				SetOuterBackgroundColor (Design.Dropdown.OuterBackgroundColor);
				
				// Layout of a row: the image sits at imagePad with width imageWidth, and the title
				// starts after it at 2*imagePad + imageWidth. Example with unscaled units on a 400
				// px screen: image at 5..55, title from 60 with width 400 - 15 - 50 = 335.
				int rowHeight = Platform.Scale (48);
				int fontSize = Platform.Scale (18);
				int width = context.Resources.DisplayMetrics.WidthPixels;
				int imageWidth = Platform.Scale(50);
				int imagePad = Platform.Scale(5);

                list = new UltimateList.UltimateList (context);
				list.RowClick += OnRowClick;
				
				int templateIndex = list.AddTemplatePrescaled ("normal", -1, width, rowHeight, (int)Design.AppColors.ListBackground);
				list.TemplateIndex = templateIndex;
				
				ListCellStyle style = new ListCellStyle();
				style.ForeColor = (int)Design.AppColors.ListForeground;
				style.FontSize = fontSize;
				style.VerticalAlignment = ContentAlignment.Center;
				
				list.AddCellPrescaled (templateIndex, ListCellKind.Text, null, false, "Title", new int[]{2*imagePad + imageWidth, 0, width - 3*imagePad - imageWidth, rowHeight}, ListCellAnchor.TopLeftRight, style);

				var imageCell = new ImageCellEx();
				imageCell.Anchor = ListCellAnchor.Left;
				imageCell.DesignFrame = new RectangleF(imagePad, 0, imageWidth, rowHeight);
				imageCell.CellSource.Name = "Image";
				style.HorizontalAlignment = ContentAlignment.Near;
				imageCell.Style = style;
				
				list.RowTemplates [templateIndex].Cells.Add(imageCell);

				// The selected template is built from the normal one. Cells[1] is the image cell
				// because the Title cell was added first.
				templateIndex = list.SelectedTemplateIndex = list.AddTemplatePrescaled ("selected", templateIndex, width, rowHeight, (int)Design.AppColors.ListSelBackground);
				list.RowTemplates [templateIndex].Cells [1].CellSource.Name = "SelectedImage";
				foreach (var cell in list.RowTemplates [templateIndex].Cells)
					cell.Style.ForeColor = (int)Design.AppColors.ListSelForeground;
				
				// On show, the list grows in height from 0 while sliding up from one parent height
				// below and fading in, over 250 ms. On hide it reverses over 300 ms with a 250 ms
				// fade.
				var animSetIn = new Android.Views.Animations.AnimationSet (false);
				animSetIn.Duration = 250;
				animSetIn.AddAnimation (new Android.Views.Animations.ScaleAnimation (1f, 1f, 0f, 1f));
				animSetIn.AddAnimation (new Android.Views.Animations.TranslateAnimation (Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 1f, Android.Views.Animations.Dimension.RelativeToParent, 0f));
    			animSetIn.AddAnimation (new Android.Views.Animations.AlphaAnimation (0f, 1f));
    			InAnimation = animSetIn;
				
				var animSetOut = new Android.Views.Animations.AnimationSet (false);
				animSetOut.AddAnimation (new Android.Views.Animations.ScaleAnimation (1f, 1f, 1f, 0f) { Duration = 300 });
				animSetOut.AddAnimation (new Android.Views.Animations.TranslateAnimation (Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 1f) { Duration = 300 });
				animSetOut.AddAnimation (new Android.Views.Animations.AlphaAnimation (1f, 0f) { Duration = 250 });
				OutAnimation = animSetOut;
				
			    // A frame hosting the list, carrying the dropdown background and its padding.
			    mainLayout = new FrameLayout (context);				
				var bgImage = Design.Dropdown.BackgroundDrawable;
				if (bgImage != null)
                    mainLayout.SetBackgroundDrawable(bgImage);
                var bgPadding = Design.Dropdown.BackgroundPadding;
                if (bgPadding != null)
                    mainLayout.SetPadding(bgPadding.Left, bgPadding.Top, bgPadding.Right, bgPadding.Bottom);
				mainLayout.AddView (this.list);
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (this.list != null) 
					{
                        list.RowClick -= OnRowClick;
						// Detached from its parent before disposal so the parent keeps no
						// reference to a disposed view.
						RemoveViewFromParent (this.list);
				    	this.list.Dispose ();
				    	this.list = null;
					}
					if (this.mainLayout != null) 
					{
						RemoveViewFromParent (this.mainLayout);
						this.mainLayout.Dispose ();
						this.mainLayout = null;
					}
				}
				base.Dispose (disposing);
			}

            private void RemoveViewFromParent(View view)
			{
				ViewGroup viewGroup = view.Parent as ViewGroup;
				if (viewGroup != null) 
				{
					viewGroup.RemoveView (view);
				}
			}

			/// <summary>
			/// With an anchor, the popup is at most 300 sp wide and is shifted left if it would
			/// pass the screen edge. Example: anchor x 700, width 300, screen 900 gives a margin of
			/// 600. Its height is capped by the space above the anchor, and bottom alignment with
			/// the anchor's height as margin puts its bottom one anchor height above the parent's
			/// bottom. Without an anchor it is centered.
			/// </summary>
			public override void Show ()
			{
                list.ClearAnimation();
				var parameters = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                if (anchorView != null)
				{
                    int[] screenLocation = new int[2];
					GetViewLocation(anchorView, screenLocation);
					parameters.LeftMargin = screenLocation[0];

			        int width = this.Scale(300, Android.Util.ComplexUnitType.Sp);
			        int rightOverlap = screenLocation[0] + width - this.Context.Resources.DisplayMetrics.WidthPixels;
			        if (rightOverlap > 0)
			            parameters.LeftMargin -= rightOverlap;

					var widthSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
					var heightSpec = MeasureSpec.MakeMeasureSpec(screenLocation[1], MeasureSpecMode.AtMost);
					mainLayout.Measure(widthSpec, heightSpec);
					parameters.TopMargin = screenLocation[1] - mainLayout.MeasuredHeight;
					parameters.BottomMargin = anchorView.Height;
					parameters.AddRule(LayoutRules.AlignParentBottom);
				} else
				{
					parameters.AddRule(LayoutRules.CenterInParent);
				}
				Show(mainLayout, parameters, WindowManagerFlags.LayoutInScreen);
			}

			/// <summary>
			/// The anchor is stored, so later parameterless Show calls reuse it.
			/// </summary>
			public void Show (View anchorView)
			{
				this.anchorView = anchorView;
				Show ();
			}

			/// <summary>
			/// Items are bound by the property names set on the row templates.
			/// </summary>
			public void SetList (System.Collections.IEnumerable data)
			{
				list.DataSource = data;
			}

			private void OnRowClick(object sender, EventArgs e)
			{
			    var list = sender as UltimateList.UltimateList;
			    var handler = this.Selected;
			    // Raised only when there is a subscriber and a row is actually selected.
			    if (handler != null && list != null)
			    {
			        int selectedIndex = list.SelectedIndex;
			        if (selectedIndex >= 0)
			        {
			            object item = list.GetItemValue(selectedIndex);
			            var args = new SelectedEventArgs {Item = item};
			            handler(this, args);
			        }
			    }
			}

			/// <summary>
			/// Tints the image with the cell's foreground color using SrcIn, so icons take the text
			/// color of normal or selected rows.
			/// </summary>
			private class ImageCellEx : UltimateList.ImageCell
			{
				public ImageCellEx()
				{}
				
				public ImageCellEx (ImageCellEx cell) : base(cell)
				{}
				
				/// <summary>
				/// Overridden so the copy made for the derived selected template keeps this
				/// subclass and its tinting.
				/// </summary>
				public override UltimateList.Cell Clone ()
				{
					return new ImageCellEx(this);
				}

				protected override void DrawContent ( Canvas canvas,  UltimateList.DataSourceItem data, RectangleF frame,  Paint paint, ListViewCell cellStyle )
				{
					using (Android.Graphics.PorterDuffColorFilter cf = new Android.Graphics.PorterDuffColorFilter(ForeColor, Android.Graphics.PorterDuff.Mode.SrcIn))
					{
						paint.SetColorFilter(cf);
						
						base.DrawContent(canvas, data, frame, paint, cellStyle);
						
						// The filter is cleared after drawing so the tint does not carry into
						// later drawing with the same Paint.
						paint.SetColorFilter(null);
					}
				}
			}

			/// <summary>
			/// Item is the data object of the clicked row, here one of the overflow TabBarItems.
			/// </summary>
			public class SelectedEventArgs : EventArgs
			{
			    public object Item { get; set; }
			}
		}
	}
}
