/*
 * Lets the user pick a value for a detail item from the list in ListDataSource. The same item is
 * the data source for two views: an inline SegmentedPicker that always shows the current choice,
 * and a Picker that is built when editing starts. A short list, within the style's
 * RadioButtonMaxCount, is chosen by tapping segments, and each tap commits at once. A longer list
 * uses the Picker, whose choice is committed in FinishEdit only if _edited shows a change since it
 * gained focus. Item text and stored values are read by reflection through DisplayMember and
 * ValueMember.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Views.InputMethods;
using System.Collections;
using System.Reflection;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public class NewDetailItemComboBox : NewDetailItemPicker, IDetailItemComboBox, IPickerDataSource
	{
		/// <summary>
		/// ApplyStyle indexes this with the integer value of style.EditorHorizontalAlignment, so 0
		/// selects Left, 1 Right and 2 Center.
		/// </summary>
		private static readonly Android.Graphics.Paint.Align[] EditorAlignment = new Android.Graphics.Paint.Align[]
		{
			Android.Graphics.Paint.Align.Left, Android.Graphics.Paint.Align.Right, Android.Graphics.Paint.Align.Center
		};

		public NewDetailItemComboBox(Context context) : base(context)
		{
		}

		protected NewDetailItemComboBox(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#region Properties

		public string DisplayMember { get; set; }

		public string ValueMember { get; set; }

		private object _listDataSource;
		/// <summary>
		/// A new list reloads the segments first, so they match the new items, then reselects the
		/// segment whose value equals the current Value.
		/// </summary>
		public object ListDataSource
		{
			get
			{
				return _listDataSource;
			}
			set
			{
				_listDataSource = value;
				SegmentedPicker segment = ValueView as SegmentedPicker;
				if (segment != null)
				{
					segment.Reload();
				}
				UpdateValueView();
			}
		}

		#endregion

		/// <summary>
		/// A null source or one that is not an IList counts as 0 items, so both views show no
		/// entries.
		/// </summary>
		int IPickerDataSource.GetCount(View picker)
		{
			IList list = ListDataSource as IList;
			return list != null ? list.Count : 0;
		}

		string IPickerDataSource.GetText(View picker, int index)
		{
			IList list = ListDataSource as IList;
			if (list != null && index >= 0 && index < list.Count)
			{
				return GetItemDisplayMember(list[index]);
			}
			return null;
		}
    
		/// <summary>
		/// Builds the image name from the item's value: an ImageBasePath of "icons.state" and a
		/// value of 3 give "icons.state.3.png", and a null value uses NoneText instead. Returns
		/// null when there is no provider, style or list, or when the index is out of range.
		/// </summary>
		Android.Graphics.Bitmap IPickerDataSource.GetImage(View picker, int index, int color)
		{
			Android.Graphics.Bitmap bitmap = null;
			IImageProvider provider = BaseForm.ImageProvider;
			IList list = ListDataSource as IList;
			DetailViewItemStyle style = ItemStyle;
			if (provider != null && style != null && list != null && index >= 0 && index < list.Count)
			{
				object value = GetItemProperty(list[index], ValueMember);
				string fullname = style.ImageBasePath + "." + (value != null ? value.ToString() : NoneText) + ".png";
				bitmap = BaseForm.ImageProvider.GetImage(fullname, color);
			}
			return bitmap;
		}

		#region Base methods

		/// <summary>
		/// The segments read their items from this object, and a tap commits through
		/// OnSegmentSelectedIndexChanged.
		/// </summary>
		protected override View CreateValueView()
		{
			SegmentedPicker segment = new SegmentedPicker(Context)
			{
				DataSource = this
			};
			segment.SelectedIndexChanged += OnSegmentSelectedIndexChanged;
			return segment;
		}

		protected override void DestroyValueView()
		{
			SegmentedPicker segment = ValueView as SegmentedPicker;
			if (segment != null)
			{
				segment.SelectedIndexChanged -= OnSegmentSelectedIndexChanged;
			}

			base.DestroyValueView();
		}

		/// <summary>
		/// Returns null when segments are selectable, because the choice is made in place.
		/// Otherwise builds a Picker styled from ItemStyle and preselected to the index of the
		/// current Value, or -1 when no item matches.
		/// </summary>
		protected override View CreatePicker(bool inline)
		{
			Picker picker = null;

			SegmentedPicker segment = ValueView as SegmentedPicker;
			if (segment == null || !segment.Selectable)
			{
				picker = new Picker(Context)
				{
					DataSource = this,
					Focusable = true,
					FocusableInTouchMode = true
				};

				DetailViewItemStyle style = ItemStyle;
				if (style != null)
				{
					picker.SetBackgroundColor(new Color(style.BackgroundColor));
					picker.SetForegroundColor(style.EditorForegroundColor);
					picker.SetSelectorColor(style.LinkColor);
					picker.ImageStyle = style.PickerImageStyle;
					picker.TextSize = Platform.Scale(NewDetailView.DefaultFontHeight + style.RelativeTextFontSize);
                    picker.CanHandleKeyboardInput = true;
				}
				picker.SelectedIndex = GetIndexFromValue(Value);

				picker.FocusChange += OnPickerFocusChange;
				picker.ValueClicked += OnPickerValueClicked;
				picker.SelectedIndexChanged += OnPickerSelectedIndexChanged;
			}
			return picker;
		}

		protected override void DestroyPicker(bool immediately)
		{
			View picker = Picker;
			if (picker != null)
			{
				picker.FocusChange -= OnPickerFocusChange;
			}
			Picker picker2 = picker as Picker;
			if (picker2 != null)
			{
				picker2.ValueClicked -= OnPickerValueClicked;
				picker2.SelectedIndexChanged -= OnPickerSelectedIndexChanged;
			}

			base.DestroyPicker(immediately);
		}

		protected override void ApplyStyle()
		{
			base.ApplyStyle();
			DetailViewItemStyle style = ItemStyle;
			SegmentedPicker segment = ValueView as SegmentedPicker;
			if (style != null && segment != null)
			{
				UpdateSegmentedPickerColor(segment);
				segment.SetBackgroundColor(new Color(style.BackgroundColor));
				IList list = ListDataSource as IList;
				int maxCount = style.RadioButtonMaxCount;
				// Direct selection needs a positive limit and a list no longer than it. With a
				// limit of 3, a 3-item list is selectable and a 4-item list falls back to the
				// Picker; a limit of 0 never allows it.
				segment.Selectable = maxCount > 0 && list != null && list.Count <= maxCount;
				segment.ImageStyle = style.PickerImageStyle;
				segment.TextSize = Platform.Scale(NewDetailView.DefaultFontHeight + style.RelativeTextFontSize);
				segment.TextAlignment = EditorAlignment[(int)style.EditorHorizontalAlignment];
				segment.RequestLayout();
			}

			// This runs after Selectable is recomputed, because the dropdown's visibility depends
			// on it.
			UpdateDropdownVisibility();
		}

		protected override void UpdateEnabledState()
		{
			base.UpdateEnabledState();
			SegmentedPicker segment = ValueView as SegmentedPicker;
			if (segment != null)
			{
				segment.Enabled = IsItemAndParentEnabled;
				UpdateSegmentedPickerColor(segment);
				UpdateDropdownVisibility();
			}
		}

		protected override bool SetValue(object value, bool editorValue)
		{
			bool result = base.SetValue(value, editorValue);
			UpdateValueView();
			return result;
		}

		#endregion

		#region Edit methods

		public override void StartEdit()
		{
			// The soft keyboard is hidden because the value is chosen from a list, not typed.
			InputMethodManager inputManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
			base.StartEdit();

			if (Picker != null)
			{
				// While editing, the segments use the link color; FinishEdit restores the normal
				// or disabled color.
				SegmentedPicker segment = ValueView as SegmentedPicker;
				if (segment != null)
				{
                    segment.SetForegroundColor(ItemStyle.LinkColor);
				}

				Picker.RequestFocus();
			}
		}

		public override void FinishEdit()
		{
			// Opening and closing the picker without a selection change leaves Value untouched.
			if (_edited)
			{
				Picker picker = Picker as Picker;
				if (picker != null)
				{
					IList list = ListDataSource as IList;
					if (list != null)
					{
						object value = GetItemProperty(list[picker.SelectedIndex], ValueMember);
						SetValue(value, true);
					}
				}
			}

			var valueView = ValueView as SegmentedPicker;
			if (valueView != null)
			{
				UpdateSegmentedPickerColor(valueView);
			}
			base.FinishEdit();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Clearing _edited on focus gain means only selection changes made during this visit get
		/// committed.
		/// </summary>
		private void OnPickerFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			if (e.HasFocus)
			{
				if (DetailView != null)
					DetailView.SetSelectedItem(this);
				PostEnsureVisible();
				_edited = false;
			}
			else
			{
				FinishEdit();
			}
		}

		private void OnPickerValueClicked(object sender, System.EventArgs e)
		{
			FinishEdit();
		}

		private void OnPickerSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
		{
			_edited = true;
		}

		private void OnSegmentSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
		{
			IList list = ListDataSource as IList;
			if (list != null)
			{
				object value = GetItemProperty(list[e.NewIndex], ValueMember);
				SetValue(value, true);
			}
		}

		protected void UpdateSegmentedPickerColor(SegmentedPicker segment)
		{
			if (IsItemAndParentEnabled)
			{
				segment.SetForegroundColor(ItemStyle.EditorForegroundColor);
			}
			else
			{
				segment.SetForegroundColor(ItemStyle.EditorDisabledColor);
			}
		}

		private void UpdateValueView()
		{
			SegmentedPicker segment = ValueView as SegmentedPicker;
			if (segment != null)
			{
				segment.SelectedIndex = GetIndexFromValue(Value);
			}
		}

		/// <summary>
		/// The dropdown indicator is visible only for an enabled item whose list is too long for
		/// direct segment selection.
		/// </summary>
		private void UpdateDropdownVisibility()
		{
			if (DropdownView != null)
			{
				SegmentedPicker segment = ValueView as SegmentedPicker;
				if (segment != null)
				{
					DropdownView.Visibility = IsItemAndParentEnabled && !segment.Selectable ? ViewStates.Visible : ViewStates.Gone;
				}
			}
		}

		private string GetItemDisplayMember(object item)
		{
			string text = string.Empty;
			object value = GetItemProperty(item, DisplayMember);
			if (value != null)
			{
				text = value.ToString();
			}
			return text;
		}

		/// <summary>
		/// Returns the first index whose ValueMember equals value by object.Equals, or -1 when
		/// nothing matches or there is no list. Boxed values must match in type too, so an int 3
		/// does not match a long 3.
		/// </summary>
		private int GetIndexFromValue(object value)
		{
			IList list = ListDataSource as IList;
			if (list != null)
			{
				for (int index = 0; index < list.Count; index++)
				{
					if (object.Equals(GetItemProperty(list[index], ValueMember), value))
					{
						return index;
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// Returns the item itself when the name is null or empty, or when its type has no public
		/// property by that name.
		/// </summary>
		static private object GetItemProperty(object item, string propertyName)
		{
			object value = item;
			if (!string.IsNullOrEmpty(propertyName))
			{
				PropertyInfo pInfo = item.GetType().GetProperty(propertyName);
				if (pInfo != null)
				{
					value = pInfo.GetValue(item);
				}
			}
			return value;
		}

		#endregion
	}
}
