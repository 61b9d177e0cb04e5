using System;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Color = Android.Graphics.Color;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	/// <summary>
	/// Base of every detail form row: a label on the left and the subclass's editor in the rest of
	/// the row, inside the padding. The row is at least ItemStyle.Height tall. Value changes go to
	/// the detail view (validation, binding write-back, ItemChanged); layout changes go up through
	/// the parent container to the detail view, which measures again from the root row.
	/// </summary>
	public abstract class NewDetailItem : ViewGroup, IDetailItem, IDetailItemGridSupport, IViewVisibleRect
	{
		/// <summary>
		/// Height budget of an unbounded measure: 2^30 - 1, the largest size a MeasureSpec carries.
		/// </summary>
		internal const int MAX_SIZE = 1073741823;

		/// <summary>
		/// Set by subclasses while the user changed the editor in the current focus session.
		/// </summary>
		protected bool _edited;
		/// <summary>
		/// Set after the first layout; before it the row has no position to scroll to.
		/// </summary>
		protected bool _isLaidOut;

		private TextView _labelView;
		private string _name;
		private string _dataMember;
		private string _errorMessage;
		private bool _isEnabled;
		private bool _isVisible;
		private object _value;
		private DetailViewItemStyle _itemStyle;
		private NewDetailView _detailView;
		private NewDetailItemContainer _parentItem;
		private ItemGroupPosition _groupPosition;
		private bool _alignLabelToEditorBaseline;
		private Paint _separatorPaint;
		private Point _touchLocation;

		protected NewDetailItem(Context context)
			: base(context)
		{
			_isEnabled = true;
			_isVisible = true;
			int padding = Platform.Scale(10);
			SetPadding(padding, 0, padding, 0);
			SetWillNotDraw(false);
			Clickable = true;
			LongClickable = true;

			_labelView = new TextView(context);
			_labelView.Visibility = ViewStates.Gone;
			AddView(_labelView);
		}

		protected NewDetailItem(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_labelView != null)
				{
					RemoveView(_labelView);
					_labelView.Dispose();
					_labelView = null;
				}
				if (_separatorPaint != null)
				{
					_separatorPaint.Dispose();
					_separatorPaint = null;
				}
			}
			base.Dispose(disposing);
		}

		#region IDetailItem
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string DataMember
		{
			get { return _dataMember; }
			set { _dataMember = value; }
		}

		public string Label
		{
			get { return _labelView.Text; }
			set
			{
				if (_labelView.Text != value)
				{
					_labelView.Text = value;
					_labelView.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
					OnPropertyChanged(PropertyChangeType.Relayout);
				}
			}
		}

		/// <summary>
		/// A non-empty message draws the label in the style's error color.
		/// </summary>
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set
			{
				if (_errorMessage != value)
				{
					_errorMessage = value;
					UpdateLabelColor();
					OnPropertyChanged(PropertyChangeType.Redraw);
				}
			}
		}

		public bool IsEnabled
		{
			get { return _isEnabled; }
			set
			{
				if (_isEnabled != value)
				{
					_isEnabled = value;
					RequestItemEnabledStateUpdate();
				}
			}
		}

		/// <summary>
		/// A hidden row is detached and takes no space; the detail view measures again from it.
		/// </summary>
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				if (_isVisible != value)
				{
					_isVisible = value;
					OnItemLayoutChanged();
				}
			}
		}

		public object Value
		{
			get { return _value; }
			set { SetValue(value, false); }
		}

		public bool IsNullable { get; set; }

		/// <summary>
		/// User edits of this item raise the detail view's ItemValidating.
		/// </summary>
		public bool Validate { get; set; }

		public DetailViewItemStyle ItemStyle
		{
			get { return _itemStyle; }
			set
			{
				_itemStyle = value;
				if (_itemStyle != null)
				{
					ApplyStyle();
					OnPropertyChanged(PropertyChangeType.Relayout);
				}
			}
		}
		#endregion

		#region IDetailItemGridSupport
		public int Row { get; set; }
		public int Column { get; set; }
		public int RowSpan { get; set; }
		public int ColSpan { get; set; }
		#endregion

		#region Tree
		public NewDetailView DetailView
		{
			get { return _detailView; }
			set
			{
				if (_detailView != value)
				{
					_detailView = value;
					// An item leaving its view (set to null) is being disposed and needs no update.
					if (value != null)
						RequestItemEnabledStateUpdate();
				}
			}
		}

		public NewDetailItemContainer ParentItem
		{
			get { return _parentItem; }
			set
			{
				if (_parentItem != value)
				{
					_parentItem = value;
					if (value != null)
						RequestItemEnabledStateUpdate();
				}
			}
		}

		/// <summary>
		/// The row of the detail view that holds this item: the item itself when it has no parent.
		/// </summary>
		public NewDetailItem RootItem
		{
			get
			{
				NewDetailItem item = this;
				while (item.ParentItem != null)
					item = item.ParentItem;
				return item;
			}
		}

		/// <summary>
		/// Where the row stands in its run of rows between separators; rows that a group
		/// continues below get a separator line at their bottom.
		/// </summary>
		public ItemGroupPosition GroupPosition
		{
			get { return _groupPosition; }
			set
			{
				if (_groupPosition != value)
				{
					_groupPosition = value;
					Invalidate();
				}
			}
		}

		public WillAnimateType WillAnimate { get; protected set; }
		#endregion

		#region Editing
		public virtual bool HasKeyboardInput
		{
			get { return false; }
		}

		public virtual void StartEdit()
		{
		}

		public virtual void FinishEdit()
		{
		}

		/// <summary>
		/// Stores the value and hands it to the detail view: a user edit of a validated item is
		/// validated first, then the value is written back to the data source and ItemChanged is
		/// raised. Returns false when the value is the one already held.
		/// </summary>
		protected virtual bool SetValue(object value, bool editorValue)
		{
			if (object.Equals(_value, value))
				return false;

			_value = value;
			var detailView = DetailView;
			if (detailView != null)
			{
				if (editorValue && Validate)
					detailView.OnItemValidating(new DetailViewItemValidatingArgs(this));
				detailView.OnItemChanged(this);
			}
			return true;
		}

		/// <summary>
		/// Moves editing to the next item that takes keyboard input, within the parent container
		/// or else among the detail view's rows.
		/// </summary>
		protected bool SelectNextItemIfHasTextInput()
		{
			if (ParentItem != null)
				return ParentItem.SelectNextItemIfHasTextInput(this);
			if (DetailView != null)
				return DetailView.SelectNextItemIfHasTextInput();
			return false;
		}

		/// <summary>
		/// A tap on the row: an enabled item starts editing, a disabled one ends the edit in
		/// progress elsewhere.
		/// </summary>
		protected virtual void ActiveAreaClicked(Point location, bool longPress)
		{
			if (IsItemAndParentEnabled)
				StartEdit();
			else if (DetailView != null)
				DetailView.FinishEdit();
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
				_touchLocation = new Point((int)e.GetX(), (int)e.GetY());
			return base.OnTouchEvent(e);
		}

		public override bool PerformClick()
		{
			base.PerformClick();
			ActiveAreaClicked(_touchLocation, false);
			return true;
		}

		public override bool PerformLongClick()
		{
			base.PerformLongClick();
			ActiveAreaClicked(_touchLocation, true);
			return true;
		}

		/// <summary>
		/// Scrolls the row into the detail view's visible area once the current events are handled.
		/// </summary>
		protected void PostEnsureVisible()
		{
			Post(() =>
			{
				var detailView = DetailView;
				if (detailView != null && _isLaidOut)
					detailView.ScrollChildToVisible(this, true);
			});
		}

		/// <summary>
		/// Shows the soft keyboard for the editor that just took focus, once focus handling is done.
		/// </summary>
		protected void PostToggleSofInput()
		{
			Post(() =>
			{
				var imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
				imm.ToggleSoftInput(ShowFlags.Implicit, HideSoftInputFlags.ImplicitOnly);
			});
		}
		#endregion

		#region Enabled state
		/// <summary>
		/// False when this item, a parent container or the detail view is disabled.
		/// </summary>
		protected bool IsItemAndParentEnabled
		{
			get
			{
				if (!IsEnabled)
					return false;
				if (ParentItem != null)
					return ParentItem.IsItemAndParentEnabled;
				return DetailView == null || DetailView.IsEnabled;
			}
		}

		/// <summary>
		/// Updates this item and, for a container, every item inside it.
		/// </summary>
		internal void RequestItemEnabledStateUpdate()
		{
			UpdateEnabledState();
			var container = this as NewDetailItemContainer;
			if (container != null)
			{
				foreach (var item in container.GetAllItems())
					item.UpdateEnabledState();
			}
		}

		protected virtual void UpdateEnabledState()
		{
			_labelView.Enabled = IsItemAndParentEnabled;
		}
		#endregion

		#region Style
		protected virtual void ApplyStyle()
		{
			var style = ItemStyle;
			SetBackgroundColor(new Color(style.BackgroundColor));
			_labelView.SetTextSize(ComplexUnitType.Px, TextSize);
			TypefaceStyle typeface = GetTypefaceStyle(style.LabelFontWeight);
			_labelView.SetTypeface(FontFactory.GetDefault(typeface), typeface);
			_labelView.Gravity = GetGravity(style.LabelHorizontalAlignment);
			UpdateLabelColor();
		}

		/// <summary>
		/// Applies the editor font, size and alignment of the style, and the editor color.
		/// </summary>
		protected void UpdateTextViewStyle(TextView textView)
		{
			var style = ItemStyle;
			textView.SetTextSize(ComplexUnitType.Px, TextSize);
			TypefaceStyle typeface = GetTypefaceStyle(style.EditorFontWeight);
			textView.SetTypeface(FontFactory.GetDefault(typeface), typeface);
			textView.Gravity = GetGravity(style.EditorHorizontalAlignment);
			UpdateTextViewColor(textView);
		}

		/// <summary>
		/// The editor color of the style, or its disabled color when the item can't be edited.
		/// </summary>
		protected void UpdateTextViewColor(TextView textView)
		{
			var style = ItemStyle;
			if (style != null)
				textView.SetTextColor(new Color(IsItemAndParentEnabled ? style.EditorForegroundColor : style.EditorDisabledColor));
		}

		private void UpdateLabelColor()
		{
			var style = ItemStyle;
			if (style != null)
				_labelView.SetTextColor(new Color(string.IsNullOrEmpty(ErrorMessage) ? style.LabelForegroundColor : style.ErrorColor));
		}

		private float TextSize
		{
			get { return Platform.Scale(NewDetailView.DefaultFontHeight + ItemStyle.RelativeTextFontSize); }
		}

		private static TypefaceStyle GetTypefaceStyle(FontWeight weight)
		{
			TypefaceStyle style = TypefaceStyle.Normal;
			if ((weight & FontWeight.Bold) != 0)
				style |= TypefaceStyle.Bold;
			if ((weight & FontWeight.Italic) != 0)
				style |= TypefaceStyle.Italic;
			return style;
		}

		private static GravityFlags GetGravity(ContentAlignment alignment)
		{
			switch (alignment)
			{
				case ContentAlignment.Far:
					return GravityFlags.Right | GravityFlags.CenterVertical;
				case ContentAlignment.Center:
					return GravityFlags.CenterHorizontal | GravityFlags.CenterVertical;
				default:
					return GravityFlags.Left | GravityFlags.CenterVertical;
			}
		}
		#endregion

		#region Property changes
		/// <summary>
		/// Redraw invalidates the row; Layout measures the row again from its root; Relayout also
		/// lets the parent container and the detail view attach or detach the row by visibility.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangeType type)
		{
			switch (type)
			{
				case PropertyChangeType.Redraw:
					Invalidate();
					break;
				case PropertyChangeType.Layout:
					RequestLayout();
					var detailView = DetailView;
					if (detailView != null)
					{
						detailView.SetStartMeasureItem(RootItem);
						detailView.RequestLayout();
					}
					break;
				default:
					OnItemLayoutChanged();
					break;
			}
		}

		protected void OnItemLayoutChanged()
		{
			RequestLayout();
			if (ParentItem != null)
				ParentItem.OnItemLayoutChanged(this);
			else if (DetailView != null)
				DetailView.OnItemLayoutChanged(this);
		}
		#endregion

		#region Measure and layout
		/// <summary>
		/// The least height of a row with content: the style's height.
		/// </summary>
		protected int MinimumItemHeight
		{
			get { return Platform.Scale(ItemStyle != null ? ItemStyle.Height : 0); }
		}

		/// <summary>
		/// While set, the label sits on the editor's baseline instead of the row's middle.
		/// </summary>
		protected bool AlignLabelToEditorBaseline
		{
			get { return _alignLabelToEditorBaseline; }
			set
			{
				if (_alignLabelToEditorBaseline != value)
				{
					_alignLabelToEditorBaseline = value;
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// Baseline of the editor from the top of the editor frame; 0 when it has none.
		/// </summary>
		protected virtual int EditorBaseline
		{
			get { return 0; }
		}

		private int LabelSpacing
		{
			get { return Platform.Scale(10); }
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);
			int height = heightMode == MeasureSpecMode.Unspecified ? MAX_SIZE : MeasureSpec.GetSize(heightMeasureSpec);
			Size size = MeasureItem(new Size(width, height));
			SetMeasuredDimension(width, heightMode == MeasureSpecMode.Exactly ? height : size.Height);
		}

		/// <summary>
		/// The label takes up to half of the width inside the padding and the editor the rest
		/// beside it; a row with any content is at least MinimumItemHeight tall.
		/// </summary>
		protected virtual Size MeasureItem(Size size)
		{
			Size itemSize = size;
			int paddingHeight = PaddingTop + PaddingBottom;
			size.Width -= PaddingLeft + PaddingRight;
			size.Height -= paddingHeight;
			Size labelSize = MeasureLabel(new Size(size.Width / 2, size.Height));
			if (labelSize.Width > 0)
				size.Width -= labelSize.Width + LabelSpacing;
			Size editorSize = MeasureEditor(size);
			int height = Math.Max(labelSize.Height, editorSize.Height);
			itemSize.Height = height > 0 ? Math.Max(height + paddingHeight, MinimumItemHeight) : paddingHeight;
			return itemSize;
		}

		protected Size MeasureLabel(Size size)
		{
			if (_labelView.Visibility == ViewStates.Gone)
				return Size.Empty;
			_labelView.Measure(MeasureSpec.MakeMeasureSpec(Math.Max(0, size.Width), MeasureSpecMode.AtMost), MeasureSpec.MakeMeasureSpec(MAX_SIZE, MeasureSpecMode.AtMost));
			return new Size(_labelView.MeasuredWidth, _labelView.MeasuredHeight);
		}

		/// <summary>
		/// Measures the editor within the given size (inside the padding, beside the label) and
		/// returns its size.
		/// </summary>
		protected virtual Size MeasureEditor(Size size)
		{
			size.Height = 0;
			return size;
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int left = PaddingLeft;
			int top = PaddingTop;
			Rectangle frame = new Rectangle(left, top, r - l - left - PaddingRight, b - t - top - PaddingBottom);
			LayoutLabel(ref frame);
			LayoutEditor(frame);
			_isLaidOut = true;
		}

		/// <summary>
		/// Places the label at the left of the frame and leaves the rest of the frame to the editor.
		/// </summary>
		protected void LayoutLabel(ref Rectangle frame)
		{
			if (_labelView.Visibility == ViewStates.Gone)
				return;
			int width = _labelView.MeasuredWidth;
			int height = _labelView.MeasuredHeight;
			int baseline = AlignLabelToEditorBaseline ? EditorBaseline : 0;
			int top = baseline > 0 ? frame.Top + baseline - _labelView.Baseline : frame.Top + (frame.Height - height) / 2;
			_labelView.Layout(frame.Left, top, frame.Left + width, top + height);
			int used = width + LabelSpacing;
			frame.X += used;
			frame.Width -= used;
		}

		protected virtual void LayoutEditor(Rectangle frame)
		{
		}

		public virtual Rectangle GetVisibleRect()
		{
			return new Rectangle(Left, Top, Width, Height);
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			if (_groupPosition != ItemGroupPosition.None && (_groupPosition & ItemGroupPosition.Bottom) == 0)
			{
				if (_separatorPaint == null)
					_separatorPaint = new Paint { Color = Design.AppColors.FormItemSeparator };
				canvas.DrawRect(PaddingLeft, Height - 1, Width, Height, _separatorPaint);
			}
		}
		#endregion
	}
}
