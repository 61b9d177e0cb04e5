/*
 * Shows a vertically scrolling form of detail items, keeping a list of root items and attaching as
 * child views only those that intersect the visible area. OnMeasure measures visible root items
 * from the lowest changed index onward. That sizes the content, assigns top, middle and bottom
 * group positions between separators, and detaches items whose position moved. OnLayout then
 * detaches off-screen children and re-adds items around a cached first-visible anchor. Public
 * indexes (the int indexer, RemoveItem, StartEditItem, Count) count items depth-first across
 * containers, while _items, the anchor and the pending measure index count root items only. Items
 * bind to a data source by reflection on their DataMember: values are read on load and on
 * PropertyChanged, and written back on each item change, which also raises ItemChanged and sets
 * IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ClickEventArgs = Android.Content.DialogClickEventArgs;
using Environment = System.Environment;
using JEnvironment = Android.OS.Environment;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public class NewDetailView : ScrollView, IDetailView2
    {
        #region constants
        internal static readonly int DefaultFontHeight = 14;
        /// <summary>
        /// Largest size an Android MeasureSpec can carry, since the size uses the low 30 bits. It
        /// serves as a height budget: measuring subtracts each item's height from it, and MAX_SIZE
        /// minus the remainder gives the content height.
        /// </summary>
        private static readonly int MAX_SIZE = 1073741823;
        #endregion


        #region fields
        /// <summary>
        /// Root items only, in display order; children of containers are reached through
        /// GetAllItems, not stored here.
        /// </summary>
        private List<NewDetailItem> _items;
        private DetailViewItemStyle _itemStyle;
        /// <summary>
        /// Lazy name lookup for the string indexer; set to null on every insert and removal so it
        /// is rebuilt on next use.
        /// </summary>
        private Dictionary<string, IDetailItem> _nameCache;
        /// <summary>
        /// Lowest root index whose measurement is stale. -1 means no index is pending, and
        /// OnMeasure then measures from the first item; SetStartMeasureIndex keeps the smallest
        /// value requested between measures.
        /// </summary>
        private int _startMeasureIndex;
        /// <summary>
        /// Layout anchor: root index of the topmost item placed in the visible area, with its top Y
        /// in the next field. -1 tells OnLayout to pick a new anchor from the attached children.
        /// </summary>
        private int _firstVisibleItem;
        private int _firstVisibleItemY;
        private object _dataSource;
        private bool _isEnabled;
        /// <summary>
        /// True while values are pushed into items programmatically, so item changes then raise no
        /// ItemChanged or ItemValidating and do not set IsDirty.
        /// </summary>
        private bool _ignoreChangedEvent;
        /// <summary>
        /// Item currently editing; changing it through SelectedItem finishes the previous item's
        /// edit.
        /// </summary>
        private NewDetailItem _selectedItem;
        #endregion


        #region interface
        public NewDetailView(Context context)
            : base(context)
        {
            _isEnabled = true;
            Focusable = true;
            FocusableInTouchMode = true;
            DescendantFocusability = DescendantFocusability.BeforeDescendants;
            ScrollToFocusedChildWhenSizeChanged = true;
            _items = new List<NewDetailItem>();
            // Both -1 so the first measure runs from the top and the first layout chooses its
            // anchor.
            _startMeasureIndex = -1;
            _firstVisibleItem = -1;
            _firstVisibleItemY = 0;

            SetBackgroundColor(Design.AppColors.FormBackground);
        }

        /// <summary>
        /// Runtime wrapper constructor for an existing Java instance; it sets no fields, so _items
        /// stays null on this path.
        /// </summary>
        protected NewDetailView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Releases the selection before disposing items, so a focused item finishes editing while
        /// still in place; then disposes every root item and unsubscribes from the data source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _nameCache = null;
                _itemStyle = null;
                SelectedItem = null;
                if (_items != null)
                {
                    foreach (NewDetailItem item in _items)
                        DisposeRootItem(item);
                    _items.Clear();
                    _items = null;
                }
                // RegisterNotify reads _dataSource, so it must run before the field is cleared.
                if (_dataSource != null)
                {
                    RegisterNotify(false);
                    _dataSource = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Built lazily for each view on its first CreateItem. The factories capture this view's
        /// Context, so items are created with it.
        /// </summary>
        private Dictionary<Type, Func<IDetailItem>> ItemTypes = null;

        /// <summary>
        /// Maps each item interface and several CLR value types to a factory. CreateItem looks up
        /// by exact type, so a type with no key here, such as long or int?, yields null.
        /// </summary>
        private void MakeTypeMap(Context context)
        {
            var map = new Dictionary<Type, Func<IDetailItem>>();
            map[typeof(IDetailItemTextBox)] = () => new NewDetailItemText(context);
            map[typeof(IDetailItemNumeric)] = () => new NewDetailItemNumeric(context);
            map[typeof(IDetailItemCheckBox)] = () => new NewDetailItemCheckBox(context);
            map[typeof(IDetailItemDateTime)] = () => new NewDetailItemDateTime(context);
            map[typeof(IDetailItemDuration)] = () => new NewDetailItemDuration(context);
            map[typeof(IDetailItemComboBox)] = () => new NewDetailItemComboBox(context);
            map[typeof(IDetailItemLink)] = () => new NewDetailItemInlineLink(context);
            map[typeof(IDetailItemImage)] = () => new NewDetailItemImage(context);
            map[typeof(IDetailItemSeparator)] = () => new NewDetailItemSeparator(context);
            map[typeof(IWSDetailItemPanel)] = () => new WSDetailItemPanel(context);
            map[typeof(IDetailItemGrid)] = () => new NewDetailItemGrid(context);

            // Value types reuse the same factory delegates, so CreateItem(typeof(double)) builds
            // the same kind of item as CreateItem(typeof(IDetailItemNumeric)).
            map[typeof(string)] = map[typeof(IDetailItemTextBox)];
            map[typeof(Decimal)] = map[typeof(IDetailItemNumeric)];
            map[typeof(Double)] = map[typeof(IDetailItemNumeric)];
            map[typeof(Single)] = map[typeof(IDetailItemNumeric)];
            // int gets its own factory only to set DecimalPlaces to 0.
            map[typeof(int)] = () => new NewDetailItemNumeric(context) { DecimalPlaces = 0 };
            map[typeof(Boolean)] = map[typeof(IDetailItemCheckBox)];
            map[typeof(DateTime)] = map[typeof(IDetailItemDateTime)];

            ItemTypes = map;
        }

        /// <summary>
        /// Measures incrementally. It resumes just after the last visible item before
        /// _startMeasureIndex, using that item's Bottom as the running top, and measures every
        /// following visible root item, not only on-screen ones. Once an item's Top no longer
        /// matches the running top, or an item's height changes, every later item is treated as
        /// moved and detached, unless focused or animating, so OnLayout re-places it.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // IsInMeasure stays true only for the duration of this method.
            IsInMeasure = true;

            int startIndex = _startMeasureIndex;
            NewDetailItem visibleItem = GetPrevVisibleRootItem(ref startIndex);
            // The first visible item begins a group when nothing visible precedes it or the
            // preceding visible item is a separator.
            bool isVisibleTop = visibleItem == null || visibleItem is NewDetailItemSeparator;

            int topY = visibleItem != null ? visibleItem.Bottom : 0;
            // Remaining height budget. Example: a previous item ending at 132 leaves MAX_SIZE -
            // 132.
            int heightSpec = NewDetailView.MAX_SIZE - topY;

            // With _startMeasureIndex at -1 the backward search decrements to -2 and finds
            // nothing; clamping back to -1 makes the forward search start at item 0.
            if (startIndex < -1)
                startIndex = -1;

            visibleItem = GetNextVisibleRootItem(ref startIndex);
            // The pending index is consumed here; requests made after this point collect for the
            // next measure.
            _startMeasureIndex = -1;

            int specWidthSize = MeasureSpec.GetSize(widthMeasureSpec);
            int childWidthSpec = MeasureSpec.MakeMeasureSpec(specWidthSize, MeasureSpecMode.Exactly);
            int specHeightSize = MeasureSpec.GetSize(heightMeasureSpec);

            bool bInvalidate = false;
            // visibleItem runs one item ahead of item, which tells whether item is the last before
            // a separator or the end.
            while (visibleItem != null)
            {
                NewDetailItem item = visibleItem;
                int itemIndex = startIndex;
                visibleItem = GetNextVisibleRootItem(ref startIndex);
                if (item is NewDetailItemSeparator)
                {
                    isVisibleTop = true;
                }
                else
                {
                    // Example for visible items A, B, separator, C: A gets Top, B gets
                    // Middle|Bottom, C gets Top|Bottom; separators keep whatever GroupPosition
                    // they had.
                    ItemGroupPosition groupPosition = ItemGroupPosition.None;
                    if (isVisibleTop)
                    {
                        groupPosition = ItemGroupPosition.Top;
                        isVisibleTop = false;
                    }
                    else
                        groupPosition = ItemGroupPosition.Middle;
                    if (visibleItem is NewDetailItemSeparator || visibleItem == null)
                        groupPosition |= ItemGroupPosition.Bottom;
                    item.GroupPosition = groupPosition;
                }

                // Height before remeasuring, compared afterwards to detect growth or shrinking.
                int oldMeasuredHeight = bInvalidate ? 0 : item.MeasuredHeight;
                // Inline links are limited by this view's own measured height; all other items by
                // the remaining budget.
                if (item is NewDetailItemInlineLink)
                    item.Measure(childWidthSpec, MeasureSpec.MakeMeasureSpec(specHeightSize, MeasureSpecMode.AtMost));
                else
                    item.Measure(childWidthSpec, MeasureSpec.MakeMeasureSpec(heightSpec, MeasureSpecMode.AtMost));

                int measuredHeight = item.MeasuredHeight;
                heightSpec -= measuredHeight;

                // A Top that differs from the running top means this item and everything after it
                // sit at stale positions.
                if (!bInvalidate && topY != item.Top)
                    bInvalidate = true;

                topY += measuredHeight;

                // Moved items are detached unless focused or animating, and OnLayout reattaches
                // the visible ones at new positions. A move at or above the anchor makes the
                // anchor's stored Y wrong, so the anchor is reset.
                if (bInvalidate)
                {
                    if (!item.HasFocus && item.WillAnimate == WillAnimateType.None)
                    {
                        RemoveViewInLayout(item);
                        PostInvalidate();
                    }
                    if (itemIndex <= _firstVisibleItem)
                    {
                        _firstVisibleItem = -1;
                        _firstVisibleItemY = 0;
                    }
                }

                // A height change leaves this item's own Top correct but shifts every later item,
                // so invalidation starts with the next one.
                if (!bInvalidate && oldMeasuredHeight != measuredHeight)
                    bInvalidate = true;
            }

            // MAX_SIZE minus the remaining budget is the bottom of the last visible item. Example:
            // previous bottom 132, then items of 44 and 88, gives a content height of 264.
            System.Drawing.Size newContentSize = new System.Drawing.Size(specWidthSize, NewDetailView.MAX_SIZE - heightSpec);
            if (newContentSize != ContentSize)
                ContentSize = newContentSize;

            // AtMost caps the reported height, Exactly replaces it, and Unspecified keeps the full
            // content height; ContentSize above keeps the uncapped value.
            MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            switch (heightMode)
            {
                case MeasureSpecMode.AtMost:
                    newContentSize.Height = Math.Min(newContentSize.Height, specHeightSize);
                    break;

                case MeasureSpecMode.Exactly:
                    newContentSize.Height = MeasureSpec.GetSize(heightMeasureSpec);
                    break;
            }
            SetMeasuredDimension(newContentSize.Width, newContentSize.Height);

            IsInMeasure = false;
        }

        /// <summary>
        /// Virtualizes children. It first detaches unfocused children that are hidden or outside
        /// the visible rectangle and relays out the rest when needed. It then walks backward and
        /// forward from the anchor, attaching root items that intersect the visible rectangle.
        /// Finally it scrolls a growing selected item into view.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int pl = this.PaddingLeft;
            int pt = this.PaddingTop;
            // Visible area in this view's scrolled content coordinates, the same coordinates item
            // Top and Bottom use.
            Rectangle visibleRect = new Rectangle(ScrollX + pl, ScrollY + pt, Width - pl - this.PaddingRight, Height - pt - this.PaddingBottom);

            int specWidthSize = r - l;

            NewDetailItem firstItem = _firstVisibleItem >= 0 && _firstVisibleItem < _items.Count
                ? _items[_firstVisibleItem]
                : null;

            // i advances only when a child stays, because removing child i moves the next child
            // into slot i.
            int i = 0;
            while (i < this.ChildCount)
            {
                NewDetailItem item = GetChildAt(i) as NewDetailItem;

                int itemTop = item.Top;
                if (item != null && !item.HasFocus)
                {
                    if (!item.IsVisible || itemTop >= visibleRect.Bottom || item.Bottom <= visibleRect.Top)
                    {
                        // item is out of the visible area
                        RemoveViewInLayout(item);
                        // If the topmost child was the anchor, the anchor is reset so it is chosen
                        // again below.
                        if (i == 0 && item == firstItem)
                        {
                            _firstVisibleItem = -1;
                            _firstVisibleItemY = 0;
                        }
                        continue;
                    }
                }
                // Relaid items keep their Left and Top and take the full width and their measured
                // height.
                if (changed || item.IsLayoutRequested)
                {
                    int itemLeft = item.Left;
                    item.Layout(itemLeft, itemTop, itemLeft + specWidthSize, itemTop + item.MeasuredHeight);
                }
                i++;
            }

            // The new anchor is the first remaining attached child, with its current Top as the
            // reference Y.
            if (ChildCount > 0 && _firstVisibleItem == -1)
            {
                // find view first visible view which intersect visible rect
                for (i = 0; i < ChildCount; i++)
                {
                    firstItem = GetChildAt(i) as NewDetailItem;
                    if (firstItem != null)
                    {
                        _firstVisibleItem = _items.IndexOf(firstItem);
                        _firstVisibleItemY = firstItem.Top;
                        break;
                    }
                }
            }

            // Walks upward from the anchor, subtracting each item's height. Example: anchor at Y
            // 200 and a previous item of height 44 places that item at 156. Items already attached
            // are left where they are, and the walk stops at the first item lying wholly above the
            // visible top.
            int itemY = _firstVisibleItemY;
            int index = _firstVisibleItem;
            if (index >= 0)
            {
                // go backwards and layout all visible items on top
                while ((firstItem = GetPrevVisibleRootItem(ref index)) != null)
                {
                    int itemHeight = firstItem.MeasuredHeight;
                    itemY -= itemHeight;
                    if (itemY < visibleRect.Bottom && itemY + itemHeight > visibleRect.Top)
                    {
                        if (firstItem.Parent == null)
                        {
                            AddViewInLayout(firstItem, 0, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, itemHeight));
                            firstItem.Measure(MeasureSpec.MakeMeasureSpec(specWidthSize, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(itemHeight, MeasureSpecMode.Exactly));
                            firstItem.Layout(0, itemY, specWidthSize, itemY + itemHeight);
                        }
                    }
                    // when we get out of the visible area, then we can stop (don't measure rest of the items behind the top border)
                    else if (itemY < visibleRect.Top)
                        break;

                    // The anchor moves to each item walked past, so it ends at the topmost one
                    // kept and the next layout starts from it.
                    if (_firstVisibleItem > index)
                    {
                        _firstVisibleItem = index;
                        _firstVisibleItemY = itemY;
                    }
                }//end 1st while
            }

            // go forwards and layout all visible items on bottom
            index = _firstVisibleItem;
            // Walks downward from just below the anchor. With no anchor, index -1 and Y 0 make the
            // walk start at item 0.
            itemY = _firstVisibleItemY;
            firstItem = index >= 0 && index < _items.Count ? _items[index] : null;
            if (firstItem != null)
                itemY += firstItem.MeasuredHeight;

            while ((firstItem = GetNextVisibleRootItem(ref index)) != null)
            {
                int itemHeight = firstItem.MeasuredHeight;
                if (itemY < visibleRect.Bottom && itemY + itemHeight > visibleRect.Top)
                {
                    if (firstItem.Parent == null)
                    {// add items from bottom - no child yet
                        // Items below are appended as the last child, while items above were
                        // inserted at position 0, so children added by these walks keep their
                        // vertical order. Already attached items are only moved when their Top
                        // differs from the computed Y.
                        AddViewInLayout(firstItem, -1, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, itemHeight));
                        firstItem.Measure(MeasureSpec.MakeMeasureSpec(specWidthSize, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(itemHeight, MeasureSpecMode.Exactly));
                        firstItem.Layout(0, itemY, specWidthSize, itemY + itemHeight);
                    }
                    else if (firstItem.Top != itemY)
                        firstItem.Layout(0, itemY, specWidthSize, itemY + itemHeight);
                }
                else if (itemY > visibleRect.Bottom)
                    break;

                // With no anchor yet, the first item found at or below the visible top becomes the
                // anchor.
                if (_firstVisibleItem == -1 && itemY >= visibleRect.Top)
                {
                    _firstVisibleItem = index;
                    _firstVisibleItemY = itemY;
                }
                itemY += itemHeight;
            }

            // While the selected item is growing, scrolls the nearest vertically scrollable
            // ancestor, which can be this view, just enough to show the item's bottom. Example: a
            // bottom of 900 against a visible bottom of 800 scrolls by 100; nothing scrolls when
            // the bottom is already visible.
            if (SelectedItem != null && SelectedItem.WillAnimate == WillAnimateType.Grow)
            {
                ScrollView scrollView = FindTopScrollableScrolViewAncestor(ScrollDirection.Vertical);
                if (scrollView != null && scrollView.CanScroll(ScrollDirection.Vertical))
                {
                    int selBottom;
                    if (scrollView != this)
                    {
                        int leftP = scrollView.PaddingLeft;
                        int topP = scrollView.PaddingTop;
                        visibleRect = new Rectangle(scrollView.ScrollX + leftP, scrollView.ScrollY + topP, scrollView.Width - leftP - scrollView.PaddingRight, scrollView.Height - topP - scrollView.PaddingBottom);

                        // convert the selected item's bottom to the top scrollview's coordinates
                        using (var rect = new Rect(0, 0, 0, SelectedItem.Height))
                        {
                            // Maps a rectangle spanning the item's height into the ancestor's
                            // content coordinates, matching visibleRect, which includes the
                            // ancestor's scroll offset.
                            scrollView.OffsetDescendantRectToMyCoords(SelectedItem, rect);
                            selBottom = rect.Bottom;
                        }
                    }
                    else
                        // selected item is already in our coord system
                        selBottom = SelectedItem.Bottom;
                    int scrollBottom = selBottom - visibleRect.Bottom;
                    if (scrollBottom > 0)
                        scrollView.ScrollBy(0, scrollBottom);
                }
            }
        }// end OnLayout
        #endregion


        #region implementation of IDetailView2
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            // Order matters. Unsubscribe from the old source, then null the field so clearing
            // values writes nothing back, since OnItemChanged does nothing without a data source.
            // Clear only data-bound items, scroll to the top, load values with change events
            // suppressed, and subscribe to the new source. ItemChanged is then raised once per
            // item directly, so it fires even though the ignore flag is still set. The finally
            // block clears the flag and IsDirty even if loading throws.
            set
            {
                try
                {
                    // prevent from dirtying the detail view
                    RegisterNotify(false);

                    _dataSource = null; // avoid DS write to check changes in other items

                    // remove contents
                    ClearContents(true);
                    ScrollTo(0, 0);

                    // ClearContents resets this flag to false in its finally block, so it is set
                    // again before loading.
                    _ignoreChangedEvent = true; // do not propagate changes from bindings

                    _dataSource = value;
                    if (_dataSource != null)
                    {
                        // update not-data bound controls
                        UpdateBindingValues();

                        RegisterNotify(true);

                        if (ItemChanged != null)
                        {
                            foreach (var i in GetAllItems())
                            {
                                var e = new DetailViewItemArgs(i);
                                ItemChanged(this, e);
                            }
                        }
                    }
                }
                finally
                {
                    _ignoreChangedEvent = false;
                    IsDirty = false;
                }
            }
        }

        /// <summary>
        /// The default style is created once, and the same instance is given to every item inserted
        /// without a style.
        /// </summary>
        public DetailViewItemStyle ItemStyle
        {
            get
            {
                // unchecked is needed for ErrorColor because its literal is a uint above
                // int.MaxValue; the cast keeps the bits.
                if (_itemStyle == null)
                    _itemStyle = new DetailViewItemStyle
                    {
                        Height = 44,
                        EditorFontWeight = FontWeight.Regular,
                        LabelFontWeight = FontWeight.Bold,
                        LabelHorizontalAlignment = ContentAlignment.Near,
                        LabelForegroundColor = Design.AppColors.FormItemLabelForeground,
                        EditorForegroundColor = Design.AppColors.FormItemForeground,
                        ErrorColor = unchecked((int)0xFFFF0000),
                        EditorDisabledColor = Design.AppColors.FormItemDisabled,
                        LinkColor = Design.AppColors.FormItemLink,
                        ButtonColor = Design.AppColors.TabSelForeground,
                        BackgroundColor = Design.AppColors.FormItemBackground,
                        PickerImageStyle = ComboBoxImageAlignment.Top
                    };

                return _itemStyle;
            }
            set
            {
                _itemStyle = value;
            }
        }

        /// <summary>
        /// Set by OnItemChanged when a bound item changes outside loading; cleared by each
        /// DataSource assignment.
        /// </summary>
        public bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Only an actual change notifies items, and items nested in containers are notified as
        /// well. StartEditItem does nothing while this is false.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;

                    foreach (var dvi in GetAllItems())
                    {
                        dvi.RequestItemEnabledStateUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the factory map on first use with this view's Context and returns null for any
        /// type without an exact key.
        /// </summary>
        public IDetailItem CreateItem(Type itemType)
        {
            if (ItemTypes == null)
                MakeTypeMap(Context);

            Func<IDetailItem> ctor;
            if (!ItemTypes.TryGetValue(itemType, out ctor))
                return null;

            return ctor.Invoke();
        }

        /// <summary>
        /// index is a position among root items, not the depth-first index used elsewhere. A
        /// negative index appends, and an index above the root count makes List.Insert throw.
        /// Returns the index used.
        /// </summary>
        public int InsertItem(int index, IDetailItem item, DetailViewItemStyle style)
        {
            int ret = -1;

            _nameCache = null;

            if (index < 0)
                index = _items.Count;

            NewDetailItem dvi = (NewDetailItem)item;
            if (style != null)
            {
                // A style's ImageQuery is copied onto image items before the style is assigned; a
                // null style falls back to the shared default.
                if (!string.IsNullOrEmpty(style.ImageQuery))
                {
                    IDetailItemImage image = item as IDetailItemImage;
                    if (image != null)
                        image.ImageQuery = style.ImageQuery;
                }
                dvi.ItemStyle = style;
            }
            else
                dvi.ItemStyle = ItemStyle;
            dvi.DetailView = this;
            _items.Insert(index, dvi);
            ret = index;

            // Remeasuring starts at the insertion point, since everything below shifts.
            SetNeedsLayout(index);

            // The old anchor item now sits at index + 1, so the anchor is reset for OnLayout to
            // recompute.
            if (_firstVisibleItem == index)
            {
                // _firstVisibleItem is lazily updated
                _firstVisibleItem = -1;
                _firstVisibleItemY = 0;
            }

            return ret;
        }

        /// <summary>
        /// index is the depth-first index across all items and must be within Count. A root item is
        /// disposed and dropped from _items; a container child is removed by its parent container,
        /// and remeasuring starts at its root.
        /// </summary>
        public void RemoveItem(int index)
        {
            _nameCache = null;

            NewDetailItem dvi = GetAllItems().ElementAtOrDefault(index);
            if (dvi.ParentItem == null)
            {
                index = _items.IndexOf(dvi);
                DisposeRootItem(dvi);

                _items.Remove(dvi);
            }
            else
            {
                index = _items.IndexOf(dvi.RootItem);
                dvi.ParentItem.RemoveItem(dvi);
            }

            SetNeedsLayout(index);
        }

        /// <summary>
        /// index is the depth-first index. A detached item is attached first: its root's rectangle
        /// is computed, the root and each unattached ancestor are added, and the root is laid out
        /// at that rectangle, since virtualization may have removed them. Editing starts only on a
        /// visible, enabled item.
        /// </summary>
        public void StartEditItem(int index)
        {
            if (index < 0 || !IsEnabled)
                return;

            var dvi = GetAllItems().ElementAtOrDefault(index);
            if (dvi != null)
            {
                if (dvi.Parent == null)
                {
                    var root = dvi.RootItem;
                    Rectangle itemRect = GetItemRect(root);
                    if (root.Parent == null)
                        AddView(root);
                    var item = dvi;
                    var parent = item.ParentItem;
                    while (parent != null)
                    {
                        if (item.Parent == null)
                        {
                            parent.AddView(item);
                        }
                        item = parent;
                        parent = item.ParentItem;
                    }
                    root.Layout(itemRect.Left, itemRect.Top, itemRect.Right, itemRect.Bottom);
                }
                if (dvi.IsVisible && dvi.IsEnabled)
                    dvi.StartEdit();
            }
        }

        public void ClearContents()
        {
            ClearContents(false);
        }

        public void SetRedraw(bool enable)
        {
        }

        /// <summary>
        /// Depth-first index; out of range gives null. Example: roots A, container G holding g1 and
        /// g2, then B number as A 0, G 1, g1 2, g2 3, B 4.
        /// </summary>
        public IDetailItem this[int index]
        {
            get { return GetAllItems().ElementAtOrDefault(index); }
        }

        /// <summary>
        /// Builds the cache on first use, keeping the first item in depth-first order for each
        /// non-empty name, so with duplicates the earliest wins. Names that are null, empty or not
        /// cached fall back to a linear search, which returns null when nothing matches.
        /// </summary>
        public IDetailItem this[string name]
        {
            get
            {
                if (_nameCache == null)
                {
                    _nameCache = new Dictionary<string, IDetailItem>();
                    foreach (var i in GetAllItems())
                    {
                        var n = i.Name;
                        if (!string.IsNullOrEmpty(n) && !_nameCache.ContainsKey(n))
                            _nameCache[n] = i;
                    }
                }
                IDetailItem v;
                if (!string.IsNullOrEmpty(name) && _nameCache.TryGetValue(name, out v))
                    return v;
                return GetAllItems().FirstOrDefault(i => i.Name == name);
            }
        }

        /// <summary>
        /// The new value is stored before the old item finishes editing, and the old item finishes
        /// only if it still has focus.
        /// </summary>
        public NewDetailItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    NewDetailItem removedItem = _selectedItem;
                    _selectedItem = value;
                    if (removedItem != null && removedItem.HasFocus)
                        removedItem.FinishEdit();
                }
            }
        }

        /// <summary>
        /// Counts items depth-first, containers and their children included, by enumerating them on
        /// each call.
        /// </summary>
        public int Count
        {
            get { return GetAllItems().Count(); }
        }

        public event EventHandler<DetailViewItemArgs> ItemChanged;
        public event EventHandler<DetailViewItemValidatingArgs> ItemValidating;
        public event EventHandler<DetailViewItemTextClickArgs> TextButtonClick;
        #endregion


        #region IDetailItemContainer
        /// <summary>
        /// Adds an item to a container already inserted in this view and throws ArgumentException
        /// otherwise. The item is not added to _items; it is reached through its container. The
        /// result adds the container's depth-first index plus one to the position the container
        /// reports: a container at 3 reporting 2 gives 6.
        /// </summary>
        public int InsertItem(IDetailItemContainer container, IDetailItem item, DetailViewItemStyle style)
        {
            var c = (NewDetailItemContainer)container;
            int ci = -1;
            int i = 0;
            foreach (var it in GetAllItems())
            {
                if (it == c)
                {
                    ci = i;
                    break;
                }
                ++i;
            }

            if (ci < 0)
                throw new ArgumentException("Specified grid does not belong to this DetailView. Did you forgot to insert it?");

            _nameCache = null;

            NewDetailItem dvi = (NewDetailItem)item;
            if (style != null)
            {
                if (!string.IsNullOrEmpty(style.ImageQuery))
                {
                    IDetailItemImage image = item as IDetailItemImage;
                    if (image != null)
                        image.ImageQuery = style.ImageQuery;
                }
                dvi.ItemStyle = style;
            }
            else
                dvi.ItemStyle = ItemStyle;

            dvi.DetailView = this;

            var root = c.RootItem;
            var index = _items.IndexOf(root);

            // Remeasuring starts at the container's root item, since the new item lives inside it.
            SetNeedsLayout(index);

            if (_firstVisibleItem == index)
            {
                // _firstVisibleItem is lazily updated
                _firstVisibleItem = -1;
                _firstVisibleItemY = 0;
            }

            return ci + 1 + c.InsertItem(dvi);
        }
        #endregion


        #region internal
        public IForm Form
        {
            get;
            set;
        }

        private void ThrowIfItemNotRoot(NewDetailItem item)
        {
        }

        /// <summary>
        /// Non-container items lose their DetailView and ParentItem links and release the
        /// selection; containers skip this step. Every item is then removed from the view and
        /// disposed.
        /// </summary>
        private void DisposeRootItem(NewDetailItem item)
        {
            ThrowIfItemNotRoot(item);
            if (!(item is NewDetailItemContainer))
            {
                item.DetailView = null;
                item.ParentItem = null;
                if (SelectedItem == item)
                    SelectedItem = null;
            }
            RemoveView(item);
            item.Dispose();
        }

        /// <summary>
        /// Subscribes or unsubscribes only when the source implements INotifyPropertyChanged. It
        /// works on the current _dataSource, so it must be called before that field changes.
        /// </summary>
        private void RegisterNotify(bool register)
        {
            var notify = _dataSource as INotifyPropertyChanged;
            if (notify != null)
            {
                if (register)
                    notify.PropertyChanged += OnDataSourcePropertyChanged;
                else
                    notify.PropertyChanged -= OnDataSourcePropertyChanged;
            }
        }

        /// <summary>
        /// With onlyDataBound, only items with a DataMember are set to null; otherwise every item
        /// is. The finally block sets the flag to false, not to its earlier value.
        /// </summary>
        private void ClearContents(bool onlyDataBound)
        {
            // remove contents
            try
            {
                _ignoreChangedEvent = true;

                foreach (var item in GetAllItems())
                {
                    if (!onlyDataBound || !string.IsNullOrEmpty(item.DataMember))
                        item.Value = null;
                }
            }
            finally
            {
                _ignoreChangedEvent = false;
            }
        }

        /// <summary>
        /// Bound items read their value from the source; unbound image items are refreshed instead.
        /// </summary>
        private void UpdateBindingValues()
        {
            foreach (var item in GetAllItems())
            {
                if (!string.IsNullOrEmpty(item.DataMember))
                    UpdateItemBindingValue(item, true);
                else
                {
                    var img = item as NewDetailItemImage;
                    if (img != null)
                        img.Refresh();
                }
            }
        }

        /// <summary>
        /// Looks up a public property named by the item's DataMember on the source's runtime type,
        /// and silently skips a missing property. updateItem true copies source to item; false
        /// copies item to source, only if the property is writable.
        /// </summary>
        private void UpdateItemBindingValue(IDetailItem item, bool updateItem)
        {
            PropertyInfo property = _dataSource.GetType().GetProperty(item.DataMember);
            if (property != null)
            {
                if (updateItem)
                    item.Value = property.GetValue(_dataSource);
                else if (property.CanWrite)
                {
                    object value = item.Value;
                    property.SetValue(_dataSource, value);
                }
            }
        }
        /// <summary>
        /// Pre-increments, so start at -1 to scan from the first item. On success index is the
        /// found item's index; on failure it ends at _items.Count.
        /// </summary>
        private NewDetailItem GetNextVisibleRootItem(ref int index)
        {
            while (++index < _items.Count)
            {
                NewDetailItem item = _items[index];
                if (item.IsVisible)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Pre-decrements, skipping indexes at or past the end, so a start index beyond the end is
        /// tolerated. On failure index ends at -1, or is unchanged when the list is empty.
        /// </summary>
        private NewDetailItem GetPrevVisibleRootItem(ref int index)
        {
            if (_items.Count > 0)
            {
                while (--index >= 0)
                {
                    NewDetailItem item;
                    if (index < _items.Count)
                    {
                        item = _items[index];
                        if (item.IsVisible)
                            return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Records the start index, then asks for a new measure and layout pass.
        /// </summary>
        private void SetNeedsLayout(int startIndex)
        {
            SetStartMeasureIndex(startIndex);
            RequestLayout();
        }

        /// <summary>
        /// Keeps the smallest pending index. Example: pending 5, then 2 gives 2, then 7 keeps 2. A
        /// -1, as IndexOf returns for a missing item, replaces any pending value and so requests a
        /// full remeasure.
        /// </summary>
        private void SetStartMeasureIndex(int startIndex)
        {
            if (startIndex < _startMeasureIndex || _startMeasureIndex == -1)
                _startMeasureIndex = startIndex;
        }

        /// <summary>
        /// Marks the root item's position as stale for the next measure without requesting layout.
        /// </summary>
        internal void SetStartMeasureItem(NewDetailItem item)
        {
            ThrowIfItemNotRoot(item);
            int index = _items.IndexOf(item);
            SetStartMeasureIndex(index);
        }

        /// <summary>
        /// Ends the selected item's edit and hides the soft keyboard if that item takes keyboard
        /// input. With no selection, this view takes focus, which the constructor made possible.
        /// </summary>
        internal void FinishEdit()
        {
            if (SelectedItem != null)
            {
                var itm = SelectedItem;
                itm.FinishEdit();
                if (itm.HasKeyboardInput)
                {
                    InputMethodManager imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
                    imm.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
                }
            }
            else
                RequestFocus();
        }

        internal void SetSelectedItem(NewDetailItem item)
        {
            SelectedItem = item;
        }

        /// <summary>
        /// Looks only at root items after the selected item's root, skipping separators and
        /// disabled items. If the next one takes keyboard input, it is attached at its computed
        /// rectangle when virtualized away, starts editing, and true is returned. Otherwise the
        /// current edit ends and false is returned, as it is with no selection.
        /// </summary>
        internal bool SelectNextItemIfHasTextInput()
        {
            if (SelectedItem != null)
            {
                NewDetailItem next = null;
                int index = _items.IndexOf(SelectedItem.RootItem);
                do
                {
                    next = GetNextVisibleRootItem(ref index);

                    if (next == null)
                        break;
                }
                while (next is NewDetailItemSeparator || !next.IsEnabled);

                if (next != null && next.HasKeyboardInput)
                {
                    if (next.Parent == null)
                    {
                        Rectangle nextRect = GetItemRect(next);
                        AddView(next);
                        next.Layout(nextRect.Left, nextRect.Top, nextRect.Right, nextRect.Bottom);
                    }
                    next.StartEdit();
                    return true;
                }
                SelectedItem.FinishEdit();
            }
            return false;
        }



        internal void ButtonClick(IDetailItem item, bool longPress)
        {
            if (TextButtonClick != null)
            {
                var arg = new DetailViewItemTextClickArgs(item);
                arg.LongPress = longPress;
                TextButtonClick(this, arg);
            }
        }

        /// <summary>
        /// Computes the rectangle from the top by summing the measured heights of visible root
        /// items before the target's root, so it works for detached items without a valid Top.
        /// Items never measured are measured here with the limits OnMeasure uses. For a container
        /// root, the container's rectangle for the item is offset by the root's top. Returns
        /// Rectangle.Empty when the root is not a visible root item. Example: visible roots of 44
        /// and 88 before it put the target at Y 132.
        /// </summary>
        internal Rectangle GetItemRect(NewDetailItem item)
        {
            int topY = 0;
            int heightSpec = NewDetailView.MAX_SIZE - topY;

            int startIndex = -1;
            NewDetailItem visibleItem = GetNextVisibleRootItem(ref startIndex);

            int widthSpec = Width;
            int childWidthSpec = MeasureSpec.MakeMeasureSpec(widthSpec, MeasureSpecMode.Exactly);
            int childHeightSpec = Height;

            NewDetailItem rootItem = item.RootItem;

            while (visibleItem != null)
            {
                NewDetailItem i = visibleItem;
                visibleItem = GetNextVisibleRootItem(ref startIndex);
                int measuredHeight = i.MeasuredHeight;
                if (measuredHeight == 0)
                {
                    if (i is NewDetailItemInlineLink)
                        i.Measure(childWidthSpec, MeasureSpec.MakeMeasureSpec(childHeightSpec, MeasureSpecMode.AtMost));
                    else
                        i.Measure(childWidthSpec, MeasureSpec.MakeMeasureSpec(heightSpec, MeasureSpecMode.AtMost));
                    measuredHeight = i.MeasuredHeight;
                }

                if (i == rootItem)
                {
                    NewDetailItemContainer itemContainer = rootItem as NewDetailItemContainer;
                    if (itemContainer != null)
                    {
                        Rectangle r = itemContainer.GetItemRect(item);
                        r.Y += topY;
                        return r;
                    }
                    return new Rectangle(0, topY, widthSpec, measuredHeight);
                }

                heightSpec -= measuredHeight;
                topY += measuredHeight;
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Depth-first pre-order: each root, then its container's items right after it. Enumerated
        /// lazily, so each call walks the items anew.
        /// </summary>
        private IEnumerable<NewDetailItem> GetAllItems()
        {
            foreach (var item in _items)
            {
                yield return item;
                if (item is NewDetailItemContainer)
                {
                    foreach (var child in ((NewDetailItemContainer)item).GetAllItems())
                        yield return child;
                }
            }
        }

        /// <summary>
        /// Reloads every item whose DataMember equals the changed property name exactly.
        /// </summary>
        private void OnDataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var item in GetAllItems())
            {
                if (item.DataMember == e.PropertyName)
                    UpdateItemBindingValue(item, true);
            }
        }

        /// <summary>
        /// Raised only with a data source set and not while values are being loaded.
        /// </summary>
        internal void OnItemValidating(DetailViewItemValidatingArgs e)
        {
            if (!_ignoreChangedEvent && ItemValidating != null && DataSource != null)
                ItemValidating(this, e);
        }

        /// <summary>
        /// Writes the item's value back to the source whenever a data source is set, even while
        /// loading; ItemChanged and IsDirty are skipped while loading. Without a data source
        /// nothing happens, so an unbound form never becomes dirty.
        /// </summary>
        internal void OnItemChanged(NewDetailItem item)
        {
            if (DataSource != null)
            {
                if (!string.IsNullOrEmpty(item.DataMember))
                    UpdateItemBindingValue(item, false);

                if (!_ignoreChangedEvent)
                {
                    if (ItemChanged != null)
                        ItemChanged(this, new DetailViewItemArgs(item));

                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// When a root item becomes hidden while attached, it is detached. If it was the anchor,
        /// the anchor moves to the next visible item and its Top when one exists and the item is
        /// still attached; otherwise the anchor is reset. Remeasuring always starts at this item.
        /// </summary>
        internal void OnItemLayoutChanged(NewDetailItem item)
        {
            ThrowIfItemNotRoot(item);
            int index = _items.IndexOf(item);

            if (!item.IsVisible && item.Parent != null)
            {
                RemoveViewInLayout(item);
                PostInvalidate();
                if (_firstVisibleItem == index)
                {
                    var tmpIndex = index;
                    var nextItem = GetNextVisibleRootItem(ref tmpIndex);
                    if (nextItem != null && item.Parent != null)
                    {// update _firstVisibleItem and its Top
                        _firstVisibleItem = tmpIndex;
                        _firstVisibleItemY = nextItem.Top;
                    }
                    else
                    {
                        _firstVisibleItem = -1;
                        _firstVisibleItemY = 0;
                    }
                }
            }
            SetNeedsLayout(index);
        }
        #endregion
    }
}
