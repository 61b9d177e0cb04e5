/*
 * Shows a list of values as underlined, selectable link chips, optionally followed by a
 * single-line text field, and flows them left to right into wrapping rows. Setting Values creates
 * or disposes chips so their count matches the array, then gives each chip its value and delegate
 * by position. StartEdit adds the text field and FinishEdit removes it; both clear the chip
 * selection. Taps, keys and backspace raise events (LinkSelected, LinkRemoved, TextChanged,
 * StartOrFinishEditing, MoveToNextItem) for the owner to act on, and this view never edits the
 * value list itself. OnMeasure and OnLayout wrap by the same rule, so the reported height matches
 * where children are placed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class LinkEditor: ViewGroup, IViewVisibleRect
	{
		/// <summary>
		/// Chip views, kept in the same order as _values; a chip's index here is the Index reported
		/// in LinkSelected and LinkRemoved.
		/// </summary>
		private List<LinkItem> _items;
		private object[] _values;
		private BackspaceEditText _textInput;
		private float _textSize;
		private TypefaceStyle _typeface;
		private IDetailViewItemDelegate _delegate;
		/// <summary>
		/// Narrowest width the text field needs on a row before it wraps onto a row of its own.
		/// </summary>
		private int _minimumInputWidth;
		/// <summary>
		/// At most one chip is selected at a time; RemoveSelection clears it.
		/// </summary>
		private LinkItem _selectedItem;
		private Color _backgroundColor;
		private Color _foregroundColor;
		private Color _linkColor;

		public LinkEditor(Context context) :
			base(context)
		{
			_backgroundColor = Design.AppColors.FormItemBackground;
			_foregroundColor = Design.AppColors.FormItemForeground;
			_linkColor = Design.AppColors.FormItemLink;
			this.SetBackgroundColor(_backgroundColor);
			_items = new List<LinkItem>();
			_minimumInputWidth = Platform.Scale(15);
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; it sets none of the fields.
		/// </summary>
		protected LinkEditor(IntPtr javaReference, JniHandleOwnership transfer) :
			base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Removes and disposes every chip and the text field, nulling both references so later
		/// checks treat them as absent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_selectedItem = null;
				if (_items != null)
				{
					foreach (LinkItem item in _items)
					{
						RemoveView(item);
						item.Dispose();
					}
					_items.Clear();
					_items = null;
				}
				if (_textInput != null)
				{
					_textInput.AfterTextChanged -= OnAfterTextChanged;
					RemoveView(_textInput);
					_textInput.Dispose();
					_textInput = null;
				}
			}
			base.Dispose(disposing);
		}

		public object[] Values
		{
			get
			{ 
				return _values;
			}
			set
			{
				// A null array throws when Length is read. With 3 chips and 5 values, chips 3 and
				// 4 are appended; with 5 chips and 2 values, chips 4 and 3 are removed. Existing
				// chips are reused and simply get new values.
				_values = value;
				int valueCount = _values.Length;
				int itemCount = _items.Count;
				// Cleared before any chip may be disposed, so _selectedItem never points at a
				// removed chip.
				RemoveSelection();
				if (valueCount > itemCount)
				{
					for (int i = itemCount; i < valueCount; i++)
					{
						LinkItem item = new LinkItem(Context);
						item.SetColors(_backgroundColor, _linkColor);
						item.SetTextSize(ComplexUnitType.Px, _textSize);
						item.SetTypeface(FontFactory.GetDefault(_typeface), _typeface);
						_items.Add(item);
						AddView(item);
					}
				}
				else if (valueCount != itemCount)
				{
					// Walks backward from the end so RemoveAt never shifts an index still to be
					// visited.
					for (int i = itemCount - 1; i >= valueCount; i--)
					{
						LinkItem item = _items[i];
						_items.RemoveAt(i);
						RemoveView(item);
						item.Dispose();
					}
				}
				// After resizing, _items.Count equals _values.Length, so j reaches each value
				// exactly once.
				int j = 0;
				foreach (LinkItem item in _items)
				{
					item.Delegate = Delegate;
					item.Value = _values[j++];
				}
				RequestLayout();
				// Typed text is dropped whenever a new list arrives; assigning Text raises
				// AfterTextChanged and so TextChanged with an empty string.
				if (_textInput != null && !String.IsNullOrEmpty(_textInput.Text))
				{
					_textInput.Text = String.Empty;
				}
			}
		}

		/// <summary>
		/// Set by the owner; while true, any tap lifted inside the view requests editing instead of
		/// selecting a link.
		/// </summary>
		public bool IsEmpty
		{
			get;
			set;
		}

		public IDetailViewItemDelegate Delegate
		{
			get
			{ 
				return _delegate;
			}
			set
			{ 
				// Each chip re-derives its text and colour from the delegate.
				_delegate = value;
				foreach (LinkItem item in _items)
				{
					item.Delegate = Delegate;
				}
			}
		}

		/// <summary>
		/// Only reports the request through StartEditing; the handler decides whether to call
		/// StartEdit or FinishEdit.
		/// </summary>
		public event EventHandler<StartFinishEditingEventArgs> StartOrFinishEditing;

		public event EventHandler<ChangedEventArgs> LinkSelected;

		public event EventHandler<ChangedEventArgs> LinkRemoved;

		public event EventHandler<ChangedEventArgs> TextChanged;

		/// <summary>
		/// Raised when the action key is pressed on an empty field; setting Cancel keeps the soft
		/// keyboard open.
		/// </summary>
		public event EventHandler<CancelEventArgs> MoveToNextItem;

		/// <summary>
		/// Foreground applies only to the text field and link only to the chips; a field created
		/// later picks both up in StartEdit.
		/// </summary>
		public void SetColors(Color background, Color foreground, Color link)
		{
            _backgroundColor = background;
			_foregroundColor = foreground;
			_linkColor = link;
			SetBackgroundColor(_backgroundColor);
            if (_textInput != null)
			{
                _textInput.SetBackgroundColor(_backgroundColor);
				_textInput.SetTextColor(_foregroundColor);
			}
			foreach (LinkItem item in _items)
			{
                item.SetColors(_backgroundColor, _linkColor);
			}
		}

		/// <summary>
		/// Size is in pixels; an existing text field keeps its size, a new one takes this value in
		/// StartEdit.
		/// </summary>
		public void SetTextSize(float size)
		{
			if (_textSize != size)
			{
				_textSize = size;
				foreach (LinkItem item in _items)
				{
                    item.SetTextSize(ComplexUnitType.Px, _textSize);
				}
			}
		}

		public void SetTypeface(TypefaceStyle typeface)
		{
			if (_typeface != typeface)
			{
				_typeface = typeface;
				foreach (LinkItem item in _items)
				{
                    item.SetTypeface(FontFactory.GetDefault(_typeface), _typeface);
				}
			}
		}

		/// <summary>
		/// Builds the text field with the current colours, size and typeface, hooks its five
		/// handlers, focuses it and shows the soft keyboard.
		/// </summary>
		public void StartEdit()
		{
			_textInput = new BackspaceEditText(Context);
            _textInput.SetBackgroundColor(_backgroundColor);
			_textInput.SetTextColor(_foregroundColor);
			_textInput.SetTextSize(ComplexUnitType.Px, _textSize);
            _textInput.SetTypeface(FontFactory.GetDefault(_typeface), _typeface);
            int h = Platform.Scale(5);
            int v = Platform.Scale(2);
            _textInput.SetPadding(h, v, h, v);
			_textInput.SetSingleLine(true);
			_textInput.InputType = InputTypes.ClassText | InputTypes.TextFlagNoSuggestions;
			// The action key shows Search, which OnTextInputEditorAction handles;
			// ImeFlagNoExtractUi keeps the keyboard from replacing the view with its full-screen
			// editor.
			_textInput.ImeOptions = ImeAction.Search | ImeAction.ImeFlagNoExtractUi;
			_textInput.AfterTextChanged += OnAfterTextChanged;
			_textInput.FocusChange += OnTextInputFocusChange;
			_textInput.BackspacePressed += OnTextInputBackspacePressed;
			_textInput.EditorAction += OnTextInputEditorAction;
            _textInput.Click += OnTextInputClick;
			AddView(_textInput);
			_textInput.RequestFocus();
			InputMethodManager imm = (InputMethodManager)_textInput.Context.GetSystemService(Context.InputMethodService);
			imm.ShowSoftInput(_textInput, 0);
			RemoveSelection();
		}

		/// <summary>
		/// Does nothing to the field if none exists, but still clears the selection. All five
		/// handlers are detached before removal so the field raises nothing into this view while
		/// being disposed.
		/// </summary>
		public void FinishEdit()
		{
			if (_textInput != null)
			{
				_textInput.AfterTextChanged -= OnAfterTextChanged;
				_textInput.FocusChange -= OnTextInputFocusChange;
				_textInput.BackspacePressed -= OnTextInputBackspacePressed;
				_textInput.EditorAction -= OnTextInputEditorAction;
                _textInput.Click -= OnTextInputClick;
				if (FocusedChild == _textInput && !_textInput.IsFocused)
					ClearChildFocus(_textInput);
				RemoveView(_textInput);
				_textInput.Dispose();
				_textInput = null;
			}
			RemoveSelection();
		}

		#region IViewVisibleRect
		/// <summary>
		/// Gives the area to keep visible, relative to the parent item's origin. With a parent 120
		/// high and the field at top 40, the result is (0, 40, width, 80), so only the field's row
		/// and below count. Picker parents use LastMeasuredHeight instead of MeasuredHeight.
		/// </summary>
		public System.Drawing.Rectangle GetVisibleRect()
		{
			var parent = Parent as NewDetailItem;
			if (parent != null)
			{
				var rc = new System.Drawing.Rectangle(parent.Left, parent.Top, parent.Width, 
				                               parent is NewDetailItemPicker ? 
				                               ((NewDetailItemPicker)Parent).LastMeasuredHeight : parent.MeasuredHeight);
				rc.Location = System.Drawing.Point.Empty;
				if (_textInput != null)
				{
					int t = _textInput.Top;
					rc.Height -= t;
					rc.Y = t;
				}
				return rc;
			}
			// Without a NewDetailItem parent, the view's own bounds in its parent's coordinates
			// are returned.
			return new System.Drawing.Rectangle(Left, Top, Width, Height);
		}
		#endregion

		public override int Baseline
		{
			get
			{ 
				if (_textInput != null)
					return MeasuredHeight - _textInput.MeasuredHeight + _textInput.Baseline;
                return base.Baseline;
			}
		}

		/// <summary>
		/// Always takes the full width offered. Each chip is measured with at most that width and
		/// starts a new row when it would overflow the current one. Example, width 300: chips 120
		/// and 100 share a row ending at 220; a field of natural width 50 fits, and since 50 &lt;
		/// 80 it is re-measured at exactly 80 to fill the row. If the row already ended at 290,
		/// max(50, 15) overflows, so the field moves to a new row at exactly 300.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int viewWidth = MeasureSpec.GetSize(widthMeasureSpec);
			int viewHeight = MeasureSpec.GetSize(heightMeasureSpec);
			int availableWidth = MeasureSpec.MakeMeasureSpec(viewWidth, MeasureSpecMode.AtMost);
			int availableHeight = MeasureSpec.MakeMeasureSpec(viewHeight, MeasureSpecMode.AtMost);
			int width = 0;
			int height = 0;
			int lineHeight = 0;
			for (int i = 0; i < _items.Count; i++)
			{
				LinkItem item = _items[i];
				item.Measure(availableWidth, availableHeight);
				int measuredWidth = item.MeasuredWidth;
				// A chip wider than the row still gets a row of its own, and the AtMost spec keeps
				// it no wider than the row.
				if (width + measuredWidth > viewWidth)
				{
					width = 0;
					height += lineHeight;
					lineHeight = 0;
				}
				lineHeight = Math.Max(lineHeight, item.MeasuredHeight);
				width += measuredWidth;
			}
			if (_textInput != null)
			{
				// Rebuilt because availableWidth is reused below with Exactly modes.
				availableWidth = MeasureSpec.MakeMeasureSpec(viewWidth, MeasureSpecMode.AtMost);
				_textInput.Measure(availableWidth, availableHeight);
				int measuredWidth = _textInput.MeasuredWidth;
				int w = Math.Max(measuredWidth, _minimumInputWidth);
				if (width + w > viewWidth)
				{
					height += lineHeight;
					// Reset so the new row's height comes from the field alone.
					lineHeight = 0;
					availableWidth = MeasureSpec.MakeMeasureSpec(viewWidth, MeasureSpecMode.Exactly);
					_textInput.Measure(availableWidth, availableHeight);
					measuredWidth = viewWidth;
				}
				else if (measuredWidth < viewWidth - width)
				{
					availableWidth = MeasureSpec.MakeMeasureSpec(viewWidth - width, MeasureSpecMode.Exactly);
					_textInput.Measure(availableWidth, availableHeight);
				}
				lineHeight = Math.Max(lineHeight, _textInput.MeasuredHeight);
			}
			// The height spec only bounds children; this view's height is the sum of its completed
			// rows plus the last row.
			SetMeasuredDimension(viewWidth, height + lineHeight);
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
            base.OnSizeChanged(w, h, oldw, oldh);
			// Fires only when the height changes, such as when a row is added or removed, not for
			// width-only changes.
			if (h != oldh)
			{
				if (HeightChanged != null)
				{
					HeightChanged(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler HeightChanged;

		/// <summary>
		/// Repeats OnMeasure's wrapping with the measured sizes; any change to one wrapping rule
		/// must be made in the other, or children will be placed outside the measured height. A
		/// field measured at full width wraps here whenever its row already holds chips.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int left = 0;
			int top = 0;
			int lineHeight = 0;
			int width = r - l;
			foreach (LinkItem item in _items)
			{
			    int w = item.MeasuredWidth;
			    int h = item.MeasuredHeight;
				if (left + w > width)
				{
					left = 0;
					top += lineHeight;
					lineHeight = 0;
				}
				item.Layout(left, top, left + w, top + h);
				lineHeight = Math.Max(lineHeight, h);
				left += w;
			}
			if (_textInput != null)
			{
			    int w = _textInput.MeasuredWidth;
			    int h = _textInput.MeasuredHeight;
				if (left + w > width)
				{
					left = 0;
					top += lineHeight;
				}
				_textInput.Layout(left, top, left + w, top + h);
			}
		}

        /// <summary>
        /// Down picks the chip under the finger unless it is already selected, Move keeps its
        /// highlight only while the finger stays on it, and Up decides the action. Always returns
        /// true so every event of the gesture is delivered here.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
			int x = (int)e.GetX();
			int y = (int)e.GetY();
			MotionEventActions action = e.Action & MotionEventActions.Mask;
			if (action == MotionEventActions.Down)
			{
				if (_selectedItem == null || x < _selectedItem.Left || x >= _selectedItem.Right || y < _selectedItem.Top || y >= _selectedItem.Bottom)
				{
					if (_selectedItem != null)
					{
						_selectedItem.Selected = false;
						_selectedItem = null;
					}
					foreach (LinkItem item in _items)
					{
						if (x >= item.Left && x < item.Right && y >= item.Top && y < item.Bottom)
						{
							item.Selected = true;
							_selectedItem = item;
						}
					}
				}
				// Stops an enclosing scroll container from taking over the gesture after Down.
				var parent = Parent;
				if (parent != null)
					parent.RequestDisallowInterceptTouchEvent(true);
            }
			else if (action == MotionEventActions.Move)
			{
				if (_selectedItem != null)
				{
					_selectedItem.Selected = x >= _selectedItem.Left && x < _selectedItem.Right && y >= _selectedItem.Top && y < _selectedItem.Bottom;
				}
			}
			else if (action == MotionEventActions.Up)
			{
				if (x >= 0 && x < Width && y >= 0 && y < Height)
				{
					if (IsEmpty)
					{
						RemoveSelection();
						OnStartOrFinishEditing(true);
					}
					else
					{
						// A link is reported only when not editing and the finger lifts inside the
						// chip pressed at Down.
						if (_textInput == null && _selectedItem != null && x >= _selectedItem.Left && x < _selectedItem.Right && y >= _selectedItem.Top && y < _selectedItem.Bottom)
						{
							if (LinkSelected != null)
							{
								ChangedEventArgs e2 = new ChangedEventArgs { Text = String.Empty, EnterPressed = false, Index = _items.IndexOf(_selectedItem) };
								LinkSelected(this, e2);
							}
						}
						else if (_selectedItem == null)
						{
							// Tapping empty space requests editing when no field exists and
							// requests finishing when one does.
							OnStartOrFinishEditing(_textInput == null);
						}
						// While editing, the tapped chip stays selected, so the next backspace on
						// an empty field reports it through LinkRemoved.
						if (_textInput == null)
						{
							RemoveSelection();
						}
					}
				}
				else
				{
					RemoveSelection();
				}
			}
			else if (action == MotionEventActions.Cancel)
			{
				RemoveSelection();
			}
            return true;
        }

        /// <summary>
        /// Any typed text clears the chip selection so backspace deletes characters again; Index -1
        /// marks text rather than a chip.
        /// </summary>
        private void OnAfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            string text = ((EditText)sender).Text;
			if (!String.IsNullOrEmpty(text))
			{
				RemoveSelection();
			}
            if (TextChanged != null)
            {
				ChangedEventArgs e2 = new ChangedEventArgs { Text = text, EnterPressed = false, Index = -1 };
                TextChanged(this, e2);
            }
        }
			
		private void OnTextInputFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			if (!e.HasFocus)
			{
				// Losing focus only reports the finish request; removing the field is left to the
				// handler.
				OnStartOrFinishEditing(false);
			}
		}

		/// <summary>
		/// Acts only when chips exist, the sender is the current field and it is empty; otherwise
		/// the key deletes text normally. The first press selects the last chip and the next
		/// reports it through LinkRemoved; both presses are swallowed by setting Cancel.
		/// </summary>
		private void OnTextInputBackspacePressed(object sender, CancelEventArgs e)
		{
			if (_items.Count < 1 || sender != _textInput || _textInput.Text.Length > 0)
				return;
			e.Cancel = true;
			if (_selectedItem != null)
			{
				if (LinkRemoved != null)
				{
					ChangedEventArgs e2 = new ChangedEventArgs { Index = _items.IndexOf(_selectedItem) };
					LinkRemoved(this, e2);
				}
			}
			else
			{
				_selectedItem = _items[_items.Count - 1];
				_selectedItem.Selected = true;
			}
		}

		private void OnTextInputEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			// ImeNull is what an Enter key on a hardware keyboard reports. The event is marked
			// handled even with no TextChanged subscriber, and then MoveToNextItem is never
			// raised.
			if (e.ActionId == ImeAction.Search || e.ActionId == ImeAction.ImeNull)
			{
				if (TextChanged != null)
				{
					string originalText = _textInput.Text;
					ChangedEventArgs e2 = new ChangedEventArgs { Text = originalText, EnterPressed = true, Index = -1 };
					TextChanged(this, e2);
					// A handler clears e2.Text to say the entry was consumed; if it leaves text,
					// nothing more happens. If the field was already empty, focus moves on;
					// otherwise TextChanged is raised again through OnAfterTextChanged with the
					// emptied field.
					if (String.IsNullOrEmpty(e2.Text))
					{
						_textInput.Text = String.Empty;
						if (String.IsNullOrEmpty(originalText))
						{
							if (MoveToNextItem != null)
							{
								CancelEventArgs e1 = new CancelEventArgs();
								MoveToNextItem(this, e1);
								if (!e1.Cancel)
								{
									InputMethodManager imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
									imm.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
								}
							}
						}
						else
						{
							IEditable eText = _textInput.EditableText;
							AfterTextChangedEventArgs e3 = new AfterTextChangedEventArgs(eText);
							OnAfterTextChanged(_textInput, e3);
						}
					}
				}
				e.Handled = true;
			}
		}

	    private void OnTextInputClick(object sender, EventArgs e)
	    {
	        if (_textInput.HasFocus)
	        {
	            // Only the nearest enclosing ScrollView is asked, then the search stops; nothing
	            // happens unless the field already has focus.
	            for (IViewParent parent = Parent; parent != null; parent = parent.Parent)
	            {
	                var scrollView = parent as ScrollView;
	                if (scrollView != null)
	                {
	                    scrollView.RequestScrollToFocusedChild();
	                    return;
	                }
	            }
	        }
	    }

	    private void RemoveSelection()
		{
			if (_selectedItem != null)
			{
				_selectedItem.Selected = false;
				_selectedItem = null;
			}
		}

		private void OnStartOrFinishEditing(bool start)
		{
			if (StartOrFinishEditing != null)
			{
				StartFinishEditingEventArgs e = new StartFinishEditingEventArgs { StartEditing = start };
				StartOrFinishEditing(this, e);
			}
		}
			
		public class StartFinishEditingEventArgs
		{
			public bool StartEditing { get; set; }
		}

		/// <summary>
		/// Text is settable so TextChanged handlers can send back a result, as
		/// OnTextInputEditorAction reads it after raising the event.
		/// </summary>
		public class ChangedEventArgs
		{
			public String Text { get; set; }

			public bool EnterPressed { get; set; }

			public int Index { get; set; }
		}

		/// <summary>
		/// Single-line, underlined text ellipsized at the end. When selected, background and text
		/// colours swap, so selection shows as inverted colours.
		/// </summary>
		private class LinkItem: TextView
		{
			private object _value;
			private Color _backgroundColor;
			private Color _textColor;
			private IDetailViewItemDelegate _delegate;

            public LinkItem(Context context) :
				base(context)
			{
				_backgroundColor = Design.AppColors.FormItemBackground;
				_textColor = Design.AppColors.FormItemLink;
				SetBackground(_backgroundColor, _textColor);
                SetTextColor(_textColor, _backgroundColor);
				PaintFlags = PaintFlags | PaintFlags.UnderlineText;
                int h = Platform.Scale(5);
                int v = Platform.Scale(2);
                // Padding is on the right only, which spaces neighbouring chips apart.
                this.SetPadding(0, v, h, v);
                SetSingleLine(true);
                Ellipsize = TextUtils.TruncateAt.End;
			}

			protected LinkItem(IntPtr javaReference, JniHandleOwnership transfer) :
				base(javaReference, transfer)
			{
			}

			public object Value
			{
				get
				{ 
					return _value;
				}
				set
				{ 
					_value = value;
					// Text and colour depend on both the value and the delegate, so each setter
					// re-derives both.
					Text = ObtainText();
					UpdateColors();
				}
			}

			public IDetailViewItemDelegate Delegate
			{
				get
				{ 
					return _delegate;
				}
				set
				{ 
					_delegate = value;
					Text = ObtainText();
					UpdateColors();
				}
			}

			public void SetColors(Color background, Color text)
			{
				_backgroundColor = background;
				_textColor = text;
				UpdateColors();
			}

			private void UpdateColors()
			{
				Color textColor = ObtainTextColor();
				SetBackground(_backgroundColor, textColor);
				SetTextColor(textColor, _backgroundColor);
			}
	
			/// <summary>
			/// The selected state is added first because the empty state set matches every state
			/// and must come last, or selection would never show.
			/// </summary>
			private void SetBackground(Color bkgColor, Color bkgSelColor)
			{
				using (ColorDrawable normalColor = new ColorDrawable(bkgColor))
				using (ColorDrawable selectedColor = new ColorDrawable(bkgSelColor))
				using (StateListDrawable stateSelector = new StateListDrawable())
				{
					stateSelector.AddState(new int[] { global::Android.Resource.Attribute.StateSelected }, selectedColor);
					stateSelector.AddState(new int[] { }, normalColor);
					SetBackgroundDrawable(stateSelector);
				}
			}

			private void SetTextColor(Color color, Color selColor)
			{
				// Same order rule as SetBackground: the selected colour pairs with the selected
				// state, and the empty set is the fallback.
				using (ColorStateList colorList = new ColorStateList(new[] { new[] { global::Android.Resource.Attribute.StateSelected }, new int[0] },
				                                                     new int[] { selColor, color }))
				{
					SetTextColor(colorList);
				}
			}
				
			/// <summary>
			/// The delegate formats the value even when it is null; without a delegate, ToString is
			/// used. A null result becomes an empty string.
			/// </summary>
			private String ObtainText()
			{
				object value = Value;
				String text = null;
				IDetailViewItemDelegate del = Delegate;
				if (del != null)
				{
					text = del.FormatValue(value);
				}
				else if (value != null)
				{
					text = value.ToString();
				}
				if (text == null)
				{
					text = String.Empty;
				}
				return text;
			}

			/// <summary>
			/// Only a delegate that also implements IDetailViewItemDelegate2 can override the
			/// colour; it returns a packed colour int, and 0 means no override.
			/// </summary>
			private Color ObtainTextColor()
			{
				var del = Delegate as IDetailViewItemDelegate2;
				if (del != null)
				{
					int color = del.GetTextColor(Value);
					if (color != 0)
					{
						return new Color(color);
					}
				}
				return _textColor;
			}
		}
	
		/// <summary>
		/// Backspace arrives from two sources: hardware keys through OnKeyDown and soft keyboards
		/// through the wrapped input connection. Both raise BackspacePressed with this field as
		/// sender, and setting Cancel swallows the press.
		/// </summary>
		private class BackspaceEditText: EditText
		{
			private BackspaceInputConnection _inputConnection;

			public event EventHandler<CancelEventArgs> BackspacePressed;

            public BackspaceEditText(Context context) :
				base(context)
			{
                this.RemoveCursorDrawable();
			}

			protected BackspaceEditText(IntPtr javaReference, JniHandleOwnership transfer) :
				base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Each new connection is wrapped, and the previous wrapper is unhooked so only the
			/// latest forwards backspace. When the base returns null, nothing is wrapped.
			/// </summary>
			public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
			{
				IInputConnection result = base.OnCreateInputConnection(outAttrs);
				if (result != null)
				{
					if (_inputConnection != null)
					{
						UnhookInputConnection();
					}
					_inputConnection = new BackspaceInputConnection(result, true);
					_inputConnection.Disposing += OnInputConnectionDisposing;
					_inputConnection.BackspacePressed += OnInputConnectionBackspacePressed;
					result = _inputConnection;
				}
				return result;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && _inputConnection != null)
				{
					UnhookInputConnection();
				}
				base.Dispose(disposing);
			}

			public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
			{
				if (keyCode == Keycode.Del)
				{
					if (BackspacePressed != null)
					{
						CancelEventArgs e2 = new CancelEventArgs();
						BackspacePressed(this, e2);
						if (e2.Cancel)
						{
							return true;
						}
					}
				}
				return base.OnKeyDown(keyCode, e);
			}

			private void UnhookInputConnection()
			{
				_inputConnection.Disposing -= OnInputConnectionDisposing;
				_inputConnection.BackspacePressed -= OnInputConnectionBackspacePressed;
				_inputConnection = null;
			}

			private void OnInputConnectionBackspacePressed(object sender, CancelEventArgs e)
			{
				if (BackspacePressed != null)
				{
					BackspacePressed(this, e);
				}
			}

			/// <summary>
			/// When the wrapper is disposed it is unhooked, so the field stops listening to it.
			/// </summary>
			private void OnInputConnectionDisposing(object sender, EventArgs e)
			{
				if (_inputConnection != null)
				{
					UnhookInputConnection();
				}
			}

			private class BackspaceInputConnection: InputConnectionWrapper
			{
            	public BackspaceInputConnection(IInputConnection target, bool mutable) :
					base(target, mutable)
				{
				}

				protected BackspaceInputConnection(IntPtr javaReference, JniHandleOwnership transfer) :
					base(javaReference, transfer)
				{
				}

				protected override void Dispose(bool disposing)
				{
					if (disposing)
					{
						if (Disposing != null)
						{
							Disposing(this, EventArgs.Empty);
						}
					}
					base.Dispose(disposing);
				}

				public override bool DeleteSurroundingText(int beforeLength, int afterLength)
				{
					// A delete of one character before the cursor and none after is what a soft
					// keyboard sends for a single backspace.
					if (beforeLength == 1 && afterLength == 0)
					{
						if (BackspacePressed != null)
						{
							CancelEventArgs e = new CancelEventArgs();
							BackspacePressed(this, e);
							if (e.Cancel)
							{
								return true;
							}
						}
					}
					return base.DeleteSurroundingText(beforeLength, afterLength);
				}

				public override bool SendKeyEvent(KeyEvent e)
				{
					// Only the Down action counts, so one press is reported once rather than again
					// on release.
					if (e.Action == KeyEventActions.Down && e.KeyCode == Keycode.Del)
					{
						if (BackspacePressed != null)
						{
							CancelEventArgs ce = new CancelEventArgs();
							BackspacePressed(this, ce);
							if (ce.Cancel)
							{
								return true;
							}
						}
					}
					return base.SendKeyEvent(e);
				}

				public event EventHandler Disposing;

				public event EventHandler<CancelEventArgs> BackspacePressed;
			}
		}
	}
}
