/*
 * Shows a value, either a single object or an IBindingList, as links inside a LinkEditor and
 * passes clicks, removals and typed text to outside listeners. CreateValueView subscribes to the
 * editor's events and DestroyValueView unsubscribes them, and each handler maps an editor index
 * back into Value. When nothing subscribes to PopupOpened, taps go straight to Handler.OnClick
 * instead of starting an edit. Otherwise StartEdit and FinishEdit switch the dropdown image, the
 * label alignment and the editor's placeholder. SetValue and UpdateEnabledState keep editor.Values
 * in step with Value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using Android.Views;
using Android.Graphics;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	/// <summary>
	/// Inline link detail item.
	/// </summary>
	public class NewDetailItemInlineLink : NewDetailItemPicker, IDetailItemInlineLink
	{
		/// <summary>
		/// Maximum picker height in pixels, equal to four times the scaled value of 48.
		/// MeasurePicker limits the picker to this height plus the bottom padding.
		/// </summary>
		private int _popupHeight;
		private IDetailViewItemDelegate _handler;

		public NewDetailItemInlineLink(Android.Content.Context context) : base(context)
		{
			_popupHeight = 4 * Platform.Scale(48);
		}

		protected NewDetailItemInlineLink(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Handler for click events.
		/// </summary>
		public IDetailViewItemDelegate Handler
		{
			get { return _handler; }
			set
			{
				_handler = value;
				// The editor may not exist yet. CreateValueView passes Handler to a new editor, so
				// this setter only needs to update an editor that already exists.
				var editor = ValueView as LinkEditor;
				if (editor != null)
					editor.Delegate = _handler;
			}
		}

		public bool IsMultiline { get; set; }

		public event EventHandler<LinkItemPopupArgs> PopupOpened;
		public event EventHandler<LinkItemTextChangedArgs> TextChanged;

		public void ClosePopup()
		{
			FinishEdit();
			HideSoftInput();
		}

		#region NewDetailItem overrides

		#region IListViewItemWithKeyboardInput implementation
		public override bool HasKeyboardInput { get { return true; } }
		#endregion

		#endregion

		#region NewDetailItemEditable overrides

		protected override int EditorBaseline
		{
			get
			{
				// The editor's baseline is returned only when the editor is taller than the
				// minimum item height. In every other case the result is 0.
				if (ValueView != null && ValueView.MeasuredHeight > MinimumItemHeight)
					return ValueView.Baseline;

				return 0;
			}
		}

		protected override View CreateValueView()
		{
			LinkEditor editor = new LinkEditor(Context) { Delegate = Handler };
			// Every subscription here has a matching removal in DestroyValueView, so any event
			// added here needs its removal added there too.
			editor.StartOrFinishEditing += OnEditorStartOrFinishEditing;
			editor.LinkSelected += OnEditorLinkSelected;
			editor.LinkRemoved += OnEditorLinkRemoved;
			editor.TextChanged += OnEditorTextChanged;
			editor.MoveToNextItem += OnEditorMoveToNextItem;
			editor.HeightChanged += OnEditorHeightChanged;
			return editor;
		}

		protected override void DestroyValueView()
		{
			if (ValueView is LinkEditor editor)
			{
				editor.StartOrFinishEditing -= OnEditorStartOrFinishEditing;
				editor.LinkSelected -= OnEditorLinkSelected;
				editor.LinkRemoved -= OnEditorLinkRemoved;
				editor.TextChanged -= OnEditorTextChanged;
				editor.MoveToNextItem -= OnEditorMoveToNextItem;
				editor.HeightChanged -= OnEditorHeightChanged;
			}
			base.DestroyValueView();
		}

		#endregion

		#region NewDetailItemPicker overrides

		protected override View CreatePicker(bool inline)
		{
			// No picker view is built here. The request goes to Handler.OnClick with the current
			// value, and null is returned.
			OnClick();
			return null;
		}

		protected override void DestroyPicker(bool immediately)
		{
			var handler = PopupOpened;
			if (handler != null)
			{
				var listView = Picker as IListView;
				// The list view is null when Picker isn't an IListView. Subscribers are told
				// IsOpen is false before the base class tears the picker down.
				var popupArgs = new LinkItemPopupArgs { ListView = listView, IsOpen = false };
				handler(this, popupArgs);
			}
			base.DestroyPicker(immediately);
		}

		protected override Size MeasurePickerItem(Size size, Size newSize)
		{
			// The row's minimum height is taken from the available height before the picker is
			// measured, and the picker's height is then added to newSize.
			size.Height -= MinimumItemHeight;
			var pickerSize = MeasurePicker(size);
			newSize.Height += pickerSize.Height;
			return newSize;
		}

		protected override Size MeasurePicker(Size size)
		{
			var picker = Picker;
			if (picker != null)
			{
				// Example: with a popup height of 384 and PaddingBottom of 16, the limit is 400.
				// An available height of 752 is cut to 400, the picker is measured at exactly 400,
				// and the method returns 416.
				int bottom = _popupHeight + PaddingBottom;
				if (size.Height > bottom)
					size.Height = bottom;
				picker.Measure(MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.Exactly));
				size.Height = size.Height + PaddingBottom;
				return size;
			}
			return Size.Empty;
		}

		#endregion

		#region Misc

		protected override void ApplyStyle()
		{
			base.ApplyStyle();
			UpdateEditorStyle();
		}

		protected override void ActiveAreaClicked(Point location, bool longPress)
		{
			if (IsItemAndParentEnabled)
			{
				// With no PopupOpened subscribers the item doesn't edit inline, so a tap goes
				// straight to Handler.
				if (PopupOpened == null)
					OnClick();
				else
				{
					if (Picker != null)
					{
						// With Far alignment the editor sits at the right, so a tap left of it
						// counts as outside. Otherwise a tap right of it counts. A tap outside
						// also calls OnClick, and editing ends in both cases.
						bool rtl = ItemStyle.EditorHorizontalAlignment == ContentAlignment.Far;
						if (ValueView != null && ((rtl && location.X < ValueView.Left) || (!rtl && location.X > ValueView.Right)))
							OnClick();
						FinishEdit();
						HideSoftInput();
					}
					else
						base.ActiveAreaClicked(location, longPress);
				}
			}
			else
				base.ActiveAreaClicked(location, longPress);
		}

		protected override void UpdateEnabledState()
		{
			base.UpdateEnabledState();
			var editor = ValueView as LinkEditor;
			if (editor != null)
			{
				bool enabled = IsItemAndParentEnabled;
				editor.Enabled = enabled;
				bool empty = IsValueEmpty;
				if (empty)
				{
					// An empty value in an unfocused, enabled editor shows a single null
					// placeholder. When the editor is focused or disabled it shows no entries.
					if (!editor.HasFocus && enabled)
						editor.Values = new object[] { null };
					else
						editor.Values = new object[] { };
				}
				editor.IsEmpty = empty;
				UpdateDropdownImage();
			}
		}

		protected override bool SetValue(object newValue, bool editorValue)
		{
			// This is computed before base.SetValue. When the same IBindingList instance is
			// assigned again, DetailView.OnItemChanged is called explicitly at the end.
			bool notify = Value == newValue && newValue is IBindingList;

			bool result = base.SetValue(newValue, editorValue);

			var editor = ValueView as LinkEditor;
			if (editor != null)
			{
				bool empty = IsValueEmpty;
				if (!empty)
				{
					IList valueList = Value as IBindingList;
					// A non-list value is wrapped in a one-element array. A list's items are
					// copied into a new array, so the editor never holds the bound list itself.
					if (valueList == null)
						valueList = new object[] { Value };
					var list = new object[valueList.Count];
					valueList.CopyTo(list, 0);
					editor.Values = list;
				}
				else if (!editor.HasFocus && IsItemAndParentEnabled)
					editor.Values = new object[] { null };
				else
					editor.Values = new object[] { };
				editor.IsEmpty = empty;
				UpdateDropdownImage();
			}

			if (notify && DetailView != null)
				DetailView.OnItemChanged(this);

			return result;
		}

		public override void StartEdit()
		{
			base.StartEdit();

			// The editing visuals are applied only when base.StartEdit has left a picker open.
			if (Picker != null)
			{
				SetDropdownImage("Tabs", "More-.png");
				AlignLabelToEditorBaseline = true;

				var editor = ValueView as LinkEditor;
				if (editor != null)
				{
					// The null placeholder is removed so the editor shows no entries while the
					// user types.
					if (IsValueEmpty)
						editor.Values = new object[] { };
					editor.StartEdit();
				}

				if (DetailView != null)
				{
					DetailView.RequestScrollToFocusedChild();
					DetailView.SetSelectedItem(this);
				}
			}
		}

		public override void FinishEdit()
		{
			SetDropdownImage("Controls", "arrow_down.png");

			AlignLabelToEditorBaseline = false;

			var editor = ValueView as LinkEditor;
			if (editor != null)
			{
				editor.FinishEdit();
				// The null placeholder that StartEdit removed is put back.
				if (IsValueEmpty)
					editor.Values = new object[] { null };
			}

			base.FinishEdit();
		}

		public override Rectangle GetVisibleRect()
		{
			Rectangle visibleRect = base.GetVisibleRect();
			// The visible area is moved down by the focused view's offset inside this item, adding
			// each parent's Top along the way. Example: a view at top 10 inside a container at top
			// 30 gives 40, so Y grows by 40 and Height shrinks by 40.
			View valueView = FindFocus();
			if (valueView != null)
			{
				int top = valueView.Top;
				IViewParent parent = valueView.Parent;
				while (parent != this)
				{
					top += ((View)parent).Top;
					parent = parent.Parent;
				}
				visibleRect.Y += top;
				visibleRect.Height -= top;
			}
			return visibleRect;
		}

		private void OnEditorStartOrFinishEditing(object sender, LinkEditor.StartFinishEditingEventArgs e)
		{
			if (e.StartEditing)
			{
				// An empty value with no popup subscribers goes to Handler instead of starting an
				// edit.
				if (IsValueEmpty && PopupOpened == null)
					OnClick();
				else
					StartEdit();
			}
			else
			{
				FinishEdit();
			}
		}

		private void OnEditorLinkSelected(object sender, LinkEditor.ChangedEventArgs e)
		{
			var item = Value;
			var list = Value as IBindingList;
			// For a non-empty list the event index selects an entry. Otherwise the item is Value
			// itself.
			if (list != null && list.Count > 0)
				item = list[e.Index];

			if (item != null)
			{
				var handler = Handler;
				if (handler != null)
					handler.OnClick(item, true);
			}
		}

		private void OnEditorLinkRemoved(object sender, LinkEditor.ChangedEventArgs e)
		{
			var list = Value as IBindingList;
			if (list != null)
			{
				// An index at or past the list's count is ignored. A single value that isn't a
				// list is cleared by setting it to null.
				if (e.Index < list.Count)
					list.RemoveAt(e.Index);
			}
			else
				Value = null;
		}

		private void OnEditorTextChanged(object sender, LinkEditor.ChangedEventArgs e)
		{
			var handler = TextChanged;
			if (handler != null)
			{
				var args = new LinkItemTextChangedArgs
				{
					Text = e.Text,
					ListView = (IListView)Picker,
					EnterPressed = e.EnterPressed
				};
				handler(this, args);
				// Subscribers may rewrite args.Text, and that text is copied back to the editor's
				// event args.
				e.Text = args.Text;
			}
		}

		private void OnEditorMoveToNextItem(object sender, CancelEventArgs e)
		{
			// The editor's own move is cancelled whenever SelectNextItemIfHasTextInput returns
			// true.
			e.Cancel = SelectNextItemIfHasTextInput();
		}

		private void OnEditorHeightChanged(object sender, EventArgs e)
		{
			var editor = sender as LinkEditor;
			// Only an editor that has focus and is still attached to this item asks to stay on
			// screen as its height changes.
			if (editor != null && editor.HasFocus && editor.Parent == this)
				PostEnsureVisible();
		}

		private void UpdateEditorStyle()
		{
			DetailViewItemStyle style = ItemStyle;
			if (style != null)
			{
				var editor = ValueView as LinkEditor;
				if (editor != null)
				{
					// The text size is the view's default font height plus the style's relative
					// offset, then scaled. Bold and Italic map to their typefaces, and any other
					// weight gets Normal.
					editor.SetTextSize(Platform.Scale(NewDetailView.DefaultFontHeight + style.RelativeTextFontSize));
					TypefaceStyle typeface = TypefaceStyle.Normal;
					if (style.EditorFontWeight == FontWeight.Bold)
						typeface = TypefaceStyle.Bold;
					else if (style.EditorFontWeight == FontWeight.Italic)
						typeface = TypefaceStyle.Italic;
					editor.SetTypeface(typeface);
					editor.SetColors(new global::Android.Graphics.Color(style.BackgroundColor), new global::Android.Graphics.Color(style.EditorForegroundColor), new global::Android.Graphics.Color(style.LinkColor));
				}
			}
		}

		private void UpdateDropdownImage()
		{
			// The down arrow shows only when popup subscribers exist and no picker is open. In
			// every other case the More image shows.
			if (PopupOpened != null && Picker == null)
				SetDropdownImage("Controls", "arrow_down.png");
			else
				SetDropdownImage("Tabs", "More-.png");
		}

		private bool IsValueEmpty
		{
			get
			{
				// The value counts as empty when it is an IBindingList with zero items, or a
				// non-list value that is null.
				var list = Value as IBindingList;
				if (list != null)
					return list.Count == 0;

				return Value == null;
			}
		}

		private void OnClick()
		{
			var handler = Handler;
			// Handler gets false here, while a selected link passes true together with the single
			// item.
			if (handler != null)
				handler.OnClick(Value, false);
		}

		private void HideSoftInput()
		{
			var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)Context.GetSystemService(Android.Content.Context.InputMethodService);
			inputMethodManager.HideSoftInputFromWindow(this.WindowToken, 0);
        }

		#endregion
	}
}
