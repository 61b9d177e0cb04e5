/*
 * Edits a detail-view item's value in an embedded EditText, with an optional image button at the
 * right edge. The property setters reconfigure the editor and rebuild its input flags through
 * GetInputType. They set _ignoreSelectionChanged around those programmatic changes so the
 * selection events they cause do not scroll the view. Typing while focused sets _edited, and
 * losing focus writes the text back through SetValue, unless BindingTrigger is PropertyChanged, in
 * which case each change is written at once. SetupButton and ButtonVisibility decide whether the
 * button exists and shows, and measuring and layout reserve its width beside the editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemText : NewDetailItem, IDetailItemTextBox2
	{
		/// <summary>
		/// EditText that removes its cursor drawable and turns the OnSelectionChanged override into
		/// a .NET event.
		/// </summary>
		class EditTextEx : EditText
		{
			public EditTextEx(Context context)
				: base(context)
			{
				TextViewExtension.RemoveCursorDrawable(this);
			}
#pragma warning disable 0109
            /// <summary>
            /// Constructor for wrapping an existing Java instance; it performs none of the setup
            /// done by the Context constructor.
            /// </summary>
            protected EditTextEx(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			    : base(javaReference, transfer)
            {
            }
#pragma warning restore 0109

			public class SelectionChangedEventArgs : EventArgs
			{
				public int Start { get; set; }
				public int End { get; set; }
			}

			/// <summary>
			/// Raises the event after the base handling, for programmatic selection changes as well
			/// as user ones.
			/// </summary>
			protected override void OnSelectionChanged(int selStart, int selEnd)
			{
				base.OnSelectionChanged(selStart, selEnd);

				if (SelectionChanged != null)
				{
					SelectionChanged(this, new SelectionChangedEventArgs { Start = selStart, End = selEnd });
				}
			}
			public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
		}

		/// <summary>
		/// Line count used whenever the style is multi-line; it becomes the editor's minimum line
		/// count.
		/// </summary>
		private const int MultilineNumberOfLines = 5;

		private EditTextEx _editor;
		private int _numberOfLines;
		private bool _isPassword;
		private int _maxLength;
		private ItemTextBoxKind _kind;
		private string _imageName;
		private ItemButtonMode _imageButtonMode;
		private ItemTextBoxKind _keyboardType;

		private ImageView _buttonImage;
		private PopupBox _copyPopup;
		/// <summary>
		/// True while this class changes the editor itself, so OnEditorSelectionChanged skips
		/// PostEnsureVisible for those changes.
		/// </summary>
		private bool _ignoreSelectionChanged;

		/// <summary>
		/// The editor starts single-line, selects all on focus and offers IME Next. Kind is
		/// assigned last because its setter chain reaches _editor through KeyboardType and
		/// GetInputType.
		/// </summary>
		public NewDetailItemText(Context context)
			: base(context)
		{
			_editor = new EditTextEx(context);
			_editor.SetBackgroundDrawable(null);
			_editor.SetPadding(0, 0, 0, 0);
			_editor.SetSelectAllOnFocus(true);
			_editor.SetSingleLine();
			_editor.ImeOptions = ImeAction.Next;
			_editor.FocusChange += OnEditorFocusChange;
			_editor.EditorAction += OnEditorAction;
			_editor.Click += OnEditorClick;
			_editor.SelectionChanged += OnEditorSelectionChanged;
			_editor.AfterTextChanged += OnEditorTextChanged;
			AddView(_editor);
			_numberOfLines = 1;
			_isPassword = false;
			_maxLength = 0;
			Kind = ItemTextBoxKind.Text;
		}

#pragma warning disable 0109
		protected NewDetailItemText(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
#pragma warning restore 0109
		
		/// <summary>
		/// Editor handlers are unhooked before the editor is disposed and nulled, so no callback
		/// reaches this item afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RemoveButtonImage();
				if (_editor != null)
				{
					_editor.FocusChange -= OnEditorFocusChange;
					_editor.EditorAction -= OnEditorAction;
					_editor.Click -= OnEditorClick;
					_editor.SelectionChanged -= OnEditorSelectionChanged;
					_editor.AfterTextChanged -= OnEditorTextChanged;
					RemoveView(_editor);
					_editor.Dispose();
					_editor = null;
				}
				if (_copyPopup != null)
				{
					RemoveCopyPopup();
				}
			}
			base.Dispose(disposing);
		}

		private void RemoveButtonImage()
		{
			if (_buttonImage != null)
			{
				RemoveViewInLayout(_buttonImage);
				_buttonImage.Dispose();
				_buttonImage = null;
			}
		}

		private void RemoveCopyPopup()
		{
			_copyPopup.PopupClickedHandler -= OnPopupClicked;
			_copyPopup.PopupDismissHandler -= OnPopupDismiss;
			_copyPopup.Dispose();
			_copyPopup = null;
		}

		public int NumberOfLines
		{
			get { return _numberOfLines; }
			set
			{
				// A password field is always single-line, whatever value is requested.
				if (IsPassword)
				{
					value = 1;
				}

				if (_numberOfLines != value)
				{
					_numberOfLines = value;
					var multiline = _numberOfLines > 1;
					_ignoreSelectionChanged = true;
					_editor.SetSingleLine(!multiline);
					_editor.SetMinLines(_numberOfLines);
					_editor.InputType = GetInputType();
					// Select-all on focus applies only to single-line editors.
					_editor.SetSelectAllOnFocus(!multiline);
					_ignoreSelectionChanged = false;
					SetupButton();
					OnPropertyChanged(PropertyChangeType.Relayout);
				}
			}
		}

		public bool IsPassword
		{
			get { return _isPassword; }
			set
			{
				if (_isPassword != value)
				{
					_isPassword = value;
					_ignoreSelectionChanged = true;
					_editor.TransformationMethod = _isPassword ? new PasswordTransformationMethod() : null;
					// Recomputes the line count from password state and style: 1 for a password, a
					// missing style or a non-multi-line style, otherwise 5. Turning the password
					// off in a multi-line style therefore restores 5 lines.
					NumberOfLines = (_isPassword || ItemStyle == null || !ItemStyle.IsMultiLine) ? 1 : MultilineNumberOfLines;
					_editor.InputType = GetInputType();
					_ignoreSelectionChanged = false;
				}
			}
		}

		public int MaxLength
		{
			get { return _maxLength; }
			set
			{
				if (_maxLength != value)
				{
					_maxLength = value;
					// Only length filters are replaced and other filters are kept. A value of 0 or
					// less means no limit: setting 20 then 0 removes the 20-character filter and
					// adds none.
					var filters = _editor.GetFilters();
					var list = new List<IInputFilter>();
					if (filters != null)
					{
						foreach (var filter in filters)
						{
							if (!(filter is InputFilterLengthFilter))
								list.Add(filter);
						}
					}
					if (_maxLength > 0)
					{
						var filter = new InputFilterLengthFilter(_maxLength);
						list.Add(filter);
					}

					_ignoreSelectionChanged = true;
					_editor.SetFilters(list.ToArray());
					_ignoreSelectionChanged = false;
				}
			}
		}

		public ItemTextBoxKind Kind
		{
			get { return _kind; }
			set
			{
				if (_kind != value)
				{
					_kind = value;
					// Calculator always shows the button and every other kind uses Auto. The icon
					// is then looked up by the kind's enum name.
					ImageButtonMode = (value == ItemTextBoxKind.Calculator) ? ItemButtonMode.ShowAlways : ItemButtonMode.Auto;
					ImageName = value.ToString();
					KeyboardType = value;
				}
			}
		}

		public string PlaceholderText
		{
			get { return _editor.Hint; }
			set { _editor.Hint = value; }
		}

		public string ImageName
		{
			get { return _imageName; }
			set
			{
				if (_imageName != value)
				{
					_imageName = value;
					// A relayout is requested only when SetupButton reports that a button was set
					// or removed.
					if (SetupButton())
					{
					  OnPropertyChanged(PropertyChangeType.Relayout);
					}
				}
			}
		}

		public ItemButtonMode ImageButtonMode
		{
			get { return _imageButtonMode; }
			set
			{
				if (_imageButtonMode != value)
				{
					_imageButtonMode = value;
					UpdateButtonVisibility();
				}
			}
		}

		public ItemTextBoxKind KeyboardType
		{
			get { return _keyboardType; }
			set
			{
				if (_keyboardType != value)
				{
					_keyboardType = value;
					// _editor is null after Dispose, so the input type is updated only while it
					// exists.
					if (_editor != null)
					{
						_editor.InputType = GetInputType();
					}
				}
			}
		}
		#region IDetailItemBindingTrigger Members

		public BindingTrigger BindingTrigger { get; set; }

		#endregion

		/// <summary>
		/// When the editor is disabled, touches inside its bounds are claimed by this item so they
		/// reach this item's handling instead of the editor.
		/// </summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			if (_editor != null && !_editor.Enabled)
			{
				var x = (int)ev.GetX();
				var y = (int)ev.GetY();
				if (x >= _editor.Left && x < _editor.Right && y >= _editor.Top && y < _editor.Bottom)
				{
					return true;
				}
			}
			return base.OnInterceptTouchEvent(ev);
		}

		public override bool HasKeyboardInput
		{
			get { return true; }
		}

		/// <summary>
		/// The button is measured first, up to the available width. The remainder goes to the
		/// editor exactly. Example: width 300 and button 40 give an editor width of 260, or 259
		/// when not yet attached to a window. The call still returns 300 wide and the taller of the
		/// two heights.
		/// </summary>
		protected override System.Drawing.Size MeasureEditor(System.Drawing.Size size)
		{
			var maxMeasureSpec = View.MeasureSpec.MakeMeasureSpec(NewDetailItem.MAX_SIZE, MeasureSpecMode.AtMost);
            System.Drawing.Size buttonSize = System.Drawing.Size.Empty;

            if (_buttonImage != null && _buttonImage.Visibility != ViewStates.Gone)
            {
                _buttonImage.Measure(View.MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.AtMost), maxMeasureSpec);
                buttonSize.Width = _buttonImage.MeasuredWidth;
                buttonSize.Height = _buttonImage.MeasuredHeight;
            }
            size.Width -= buttonSize.Width;
			_editor.Measure(View.MeasureSpec.MakeMeasureSpec(size.Width - (WindowToken == null ? 1 : 0), MeasureSpecMode.Exactly),
					maxMeasureSpec);

            size.Width += buttonSize.Width;
            size.Height = Math.Max(_editor.MeasuredHeight, buttonSize.Height);

			return size;
		}

		/// <summary>
		/// The button is right-aligned and vertically centred, and the frame shrinks by its width.
		/// The editor fills the rest, also centred: frame height 60 and editor height 40 put the
		/// editor at frame.Top + 10.
		/// </summary>
		protected override void LayoutEditor(System.Drawing.Rectangle frame)
		{
			base.LayoutEditor(frame);

			if (_buttonImage != null && _buttonImage.Visibility != ViewStates.Gone)
			{
				var buttonWidth = _buttonImage.MeasuredWidth;
				var buttonHeight = _buttonImage.MeasuredHeight;
				var buttonTop = frame.Top + (frame.Height - buttonHeight) / 2;
				
                _buttonImage.Layout(frame.Right - buttonWidth, buttonTop, frame.Right, buttonTop + buttonHeight);
				
                frame.Width -= buttonWidth;
			}

            var measuredHeight = this._editor.MeasuredHeight;
            var top = frame.Top + ((frame.Height - measuredHeight) / 2);
            this._editor.Layout(frame.Left, top, frame.Right, top + measuredHeight);
		}

		/// <summary>
		/// A tap at or right of the visible button's left edge is forwarded to
		/// DetailView.ButtonClick. Otherwise an enabled item starts editing. A long press on a
		/// disabled item with a value shows a Copy popup, replacing any earlier one. The button
		/// case and every remaining case end editing in the detail view.
		/// </summary>
		protected override void ActiveAreaClicked(System.Drawing.Point location, bool longPress)
		{
			var dv = DetailView;
			if (_buttonImage != null && _buttonImage.Visibility == ViewStates.Visible && location.X >= _buttonImage.Left)
			{
				if (dv != null)
				{
					dv.ButtonClick(this, longPress);
				}
			}
			else if (IsItemAndParentEnabled)
			{
				StartEdit();
				return;
			}
			else if (longPress && !IsItemAndParentEnabled && GetTextValue() != null)
			{
				if (_copyPopup != null)
				{
					RemoveCopyPopup();
				}

				_copyPopup = new PopupBox(Context, "Copy");
				_copyPopup.PopupClickedHandler += OnPopupClicked;
				_copyPopup.PopupDismissHandler += OnPopupDismiss;
				_copyPopup.ShowPopup(this);
				return;
			}

			if (dv != null)
			{
				dv.FinishEdit();
			}
		}

		protected override void ApplyStyle()
		{
			base.ApplyStyle();
			var style = ItemStyle;

			UpdateTextViewStyle(_editor);

			// The line count is set before the input type so GetInputType sees the final value.
			NumberOfLines = style.IsMultiLine ? MultilineNumberOfLines : 1;
			_ignoreSelectionChanged = true;
			_editor.InputType = GetInputType();
			// Horizontal scrolling applies only to single-line, non-wrapping styles. Multi-line or
			// wrapping styles get an unlimited maximum line count.
			_editor.SetHorizontallyScrolling(!style.IsMultiLine && !style.WrapText);
			_editor.SetMaxLines((style.IsMultiLine || style.WrapText) ? Int32.MaxValue : 1);
			if (NumberOfLines > 1)
			{
				// Multi-line text is no longer vertically centred, so it starts at the top.
				_editor.Gravity &= ~GravityFlags.CenterVertical;
			}
			_ignoreSelectionChanged = false;
			SetupButton();
		}

		protected override void UpdateEnabledState()
		{
			base.UpdateEnabledState();
			var itemAndParentEnabled = IsItemAndParentEnabled;
			// A disabled editor also loses focusability, so it cannot take focus or bring up the
			// keyboard.
			_editor.Enabled = itemAndParentEnabled;
			_editor.Focusable = itemAndParentEnabled;
			_editor.FocusableInTouchMode = itemAndParentEnabled;
			UpdateTextViewColor(_editor);
		}

		protected override bool SetValue(object value, bool editorValue)
		{
			var result = base.SetValue(value, editorValue);
			// The editor text is refreshed when the value came from outside or when the base
			// rejected the editor's value, so the editor shows the stored value.
			if (!editorValue || !result)
			{
				_ignoreSelectionChanged = true;
				_editor.Text = GetTextValue();
				_ignoreSelectionChanged = false;
			}

			// Button presence and visibility can depend on whether the value is empty, so they are
			// re-evaluated after each set.
			if (SetupButton())
			{
				OnPropertyChanged(PropertyChangeType.Relayout);
			}

			return result;
		}

		public override void StartEdit()
		{
			// Focus and the soft keyboard are requested only when the editor is not already
			// focused.
			if (!_editor.HasFocus)
			{
				_editor.RequestFocus();
				var imm = (InputMethodManager)_editor.Context.GetSystemService(Context.InputMethodService);
				imm.ShowSoftInput(_editor, 0);
			}
		}

		public override void FinishEdit()
		{
			if (_editor.HasFocus)
			{
				_editor.ClearFocus();
			}
		}

		public override System.Drawing.Rectangle GetVisibleRect()
		{
			// A multi-line editor reports its focused rectangle, offset by the item and editor
			// positions, so scrolling can follow the focused area rather than the whole item.
			if (NumberOfLines <= 1)
			{
				return base.GetVisibleRect();
			}
			using (var vis = new Android.Graphics.Rect())
			{
				_editor.GetFocusedRect(vis);
				return new System.Drawing.Rectangle(Left + _editor.Left + vis.Left, Top + _editor.Top + vis.Top, vis.Width(), vis.Height());
			}
		}

		private string GetTextValue()
		{
			var value = Value;
			return (value == null ? null : value.ToString());
		}

		/// <summary>
		/// Starts from the text class and adds either the password variation or the multi-line
		/// flags, then keyboard-specific flags. A null AutoCorrect adds neither correction flag.
		/// Example: Email, multi-line and AutoCorrect false give ClassText, MultiLine,
		/// ImeMultiLine, EmailAddress and NoSuggestions.
		/// </summary>
		private InputTypes GetInputType()
		{
			var result = InputTypes.ClassText;
			if (IsPassword)
			{
				result |= InputTypes.TextVariationPassword;
			}
			else if (NumberOfLines > 1)
			{
				result |= InputTypes.TextFlagMultiLine | InputTypes.TextFlagImeMultiLine;
			}

			switch (KeyboardType)
			{
				case ItemTextBoxKind.Text:
					if (!IsPassword)
					{
						result |= InputTypes.TextFlagCapSentences;
					}
					break;
				case ItemTextBoxKind.Email:
					result |= InputTypes.TextVariationEmailAddress;
					break;
				case ItemTextBoxKind.Url:
					result |= InputTypes.TextVariationUri;
					break;
			}

			var autoCorrect = ItemStyle?.AutoCorrect;
			if (autoCorrect.HasValue)
			{
				if (autoCorrect.Value)
				{
					result |= InputTypes.TextFlagAutoCorrect;
				}
				else
				{
					result |= InputTypes.TextFlagNoSuggestions;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns true whenever an image was found and set, or an existing button was removed,
		/// meaning layout may have changed. The icon is tinted with the style's button colour, or a
		/// default colour when there is no style.
		/// </summary>
		private bool SetupButton()
		{
			var result = false;
			var iconColor = ItemStyle != null ? ItemStyle.ButtonColor : unchecked((int)Design.AppColors.TabSelForeground);
		    Bitmap image;
		    if (BaseForm.ImageProvider != null && !String.IsNullOrEmpty(ImageName))
		        image = BaseForm.ImageProvider.GetImage("DetailView", ImageName, iconColor);
		    else
		        image = null;
			if (image != null)
			{
				if (_buttonImage == null)
				{
					_buttonImage = new ImageView(Context);
					_buttonImage.SetScaleType(ImageView.ScaleType.Center);
					AddView(_buttonImage);
				}
				_buttonImage.SetImageBitmap(image);
				_buttonImage.Visibility = ButtonVisibility;
				result = true;
			}
			else
			{
				result = _buttonImage != null;
				RemoveButtonImage();
			}
			return result;
		}

		/// <summary>
		/// ShowAlways is always visible, and Auto hides the button while the editor has focus.
		/// Example for ShowEmpty with an empty value: (true != true) is false, so the button is
		/// Visible.
		/// </summary>
		private ViewStates ButtonVisibility
		{
			get
			{
				var mode = ImageButtonMode;
                if (mode == ItemButtonMode.ShowAlways)
                    return ViewStates.Visible;
                if (mode == ItemButtonMode.Auto && _editor != null && _editor.HasFocus)
                    return ViewStates.Gone;
                // Default and Auto modes (once unfocused) show the button only when the value is
                // non-empty; ShowEmpty mode inverts this and shows it only when the value is empty.
                if (((Value == null || String.IsNullOrEmpty(Value.ToString())) != (mode == ItemButtonMode.ShowEmpty)))
                    return ViewStates.Gone;
                else
					return ViewStates.Visible;
			}
		}

		private void UpdateButtonVisibility()
		{
			// Calculator and Combo kinds keep the visibility SetupButton gave them. For other
			// kinds a relayout is requested only when visibility actually changes.
			if (_buttonImage == null || Kind == ItemTextBoxKind.Calculator
				|| Kind == ItemTextBoxKind.Combo
				)
				return;

			var visibility = ButtonVisibility;
			if (_buttonImage.Visibility != visibility)
			{
				_buttonImage.Visibility = visibility;
				OnPropertyChanged(PropertyChangeType.Relayout);
			}
		}

		/// <summary>
		/// On gaining focus, shows the keyboard if the IME is not active for the editor,
		/// re-evaluates the button, scrolls, selects this item and clears _edited. On losing focus,
		/// commits edited text, with empty text becoming null, or else refreshes the button. It
		/// then deselects the item, or hides the keyboard when there is no detail view.
		/// </summary>
		private void OnEditorFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			var detailView = DetailView;
			if (e.HasFocus)
			{
				var imm = (InputMethodManager)_editor.Context.GetSystemService(Context.InputMethodService);
				if (!imm.InvokeIsActive(_editor))
				{
					PostToggleSofInput();
				}
				UpdateButtonVisibility();
				PostEnsureVisible();
				if (detailView != null)
				{
                    detailView.RequestScrollToFocusedChild();
                    detailView.SetSelectedItem(this);

				}
				_edited = false;
			}
			else
			{
				if (_edited)
				{
                    var text = _editor.Text;
                    SetValue(String.IsNullOrEmpty(text) ? null : text , true);
				}
				else if (SetupButton())
				{
					OnPropertyChanged(PropertyChangeType.Relayout);
				}
				if (detailView != null)
				{
					detailView.SetSelectedItem(null);
				}
				else
				{
					var imm = (InputMethodManager)_editor.Context.GetSystemService(Context.InputMethodService);
					imm.HideSoftInputFromWindow(_editor.WindowToken, 0);
				}
			}
		}

		private void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			// Next moves to the next text-input item; when there is none, the keyboard is hidden.
			// Handled is set true only when Next moved on; other actions are marked unhandled.
			if (e.ActionId == ImeAction.Next && !SelectNextItemIfHasTextInput())
			{
				var imm = (InputMethodManager)_editor.Context.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(_editor.WindowToken, 0);
			}
			else
			{
				e.Handled = (e.ActionId == ImeAction.Next);
			}
		}

		private void OnEditorClick(object sender, EventArgs e)
		{
			// Tapping an already focused editor scrolls it back into view.
			if (_editor.HasFocus && DetailView != null)
			{
				DetailView.RequestScrollToFocusedChild();
			}
		}

		private void OnEditorSelectionChanged(object sender, EditTextEx.SelectionChangedEventArgs e)
		{
			if (_ignoreSelectionChanged)
				return;
			PostEnsureVisible();
		}

		private void OnEditorTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
		{
			// _edited is set only for changes made while focused, so text set programmatically
			// while unfocused is not treated as an edit.
			_edited = ((View)sender).IsFocused;
            // With the PropertyChanged trigger every keystroke is saved; otherwise saving waits for focus
            // loss.
            if (BindingTrigger == BindingTrigger.PropertyChanged)
            {
                var text = _editor.Text;
                SetValue(String.IsNullOrEmpty(text) ? null : text , true);
            }
		}

		private void OnPopupDismiss(object sender, EventArgs e)
		{
			// Only the current popup is released; events from a replaced popup are ignored.
			if (sender == _copyPopup)
			{
				RemoveCopyPopup();
			}
		}

		private void OnPopupClicked(object sender, EventArgs e)
		{
			if (sender == _copyPopup)
			{
				// The click handler is unhooked so repeated clicks do not copy again. The popup
				// itself is released on dismiss.
				_copyPopup.PopupClickedHandler -= OnPopupClicked;
				var text = GetTextValue();
                if (text != null)
                {
                    DocumentService.CopyTextToClipboard(Context, text);
                }
			}
		}
	}
}
