/*
 * Shows a date, a time or both as text, and edits the value with a DateTimePicker set up from
 * Minimum, Maximum, Parts and the style's minute increment. The picker is created on edit and
 * loaded with the current Value. FinishEdit writes the picker's date back only when the picker
 * reports a change, storing null when no date is chosen. Every SetValue refreshes the text, which
 * is formatted by Parts and the current culture.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Views.InputMethods;
using System.Globalization;
using Android.Views;

namespace Renvaren.UI.MonoDroid.NewDetailView {
	public class NewDetailItemDateTime : NewDetailItemPicker, IDetailItemDateTime
	{
		public int TimePickerMinuteInterval { get; set; } = 5;

		/// <summary>
		/// The public constructor allows any date unless Minimum or Maximum is set later.
		/// </summary>
		public NewDetailItemDateTime(Context context) : base(context)
		{
			Minimum = DateTime.MinValue;
			Maximum = DateTime.MaxValue;
		}

		protected NewDetailItemDateTime(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#region Properties

		public DateTime Minimum { get; set; }

		public DateTime Maximum { get; set; }

		private ItemDateTimeParts _parts;
		/// <summary>
		/// Assigning the same value skips the refresh; a change reformats the displayed text.
		/// </summary>
		public ItemDateTimeParts Parts
		{
			get
			{
				return _parts;
			}
			set
			{
				if (_parts != value)
				{
					_parts = value;
					UpdateValueView();
				}
			}
		}

		#endregion

		#region Base methods

		protected override View CreateValueView()
		{
			TextView textView = new TextView(Context);

			string valueText = GetDisplayTextFromValue(Value);
			// A null Value formats to null, so NoneText is shown.
			textView.Text = !string.IsNullOrEmpty(valueText) ? valueText : NoneText;
			return textView;
		}

		protected override View CreatePicker(bool inline)
		{
			DateTimePicker picker = new DateTimePicker(Context)
			{
				Parts = Parts,
				TimeIncrement = DetailViewItemStyle.GetMinuteIncrement(ItemStyle),
				Minimum = Minimum,
				Maximum = Maximum,
				Focusable = true,
				FocusableInTouchMode = true,
				AllowNone = IsNullable,
				NoneButtonImage = NoneButtonImage,
				TodayButtonImage = TodayButtonImage
			};

			DetailViewItemStyle style = ItemStyle;
			if (style != null)
			{
				picker.SetBackgroundColor(new Color(style.BackgroundColor));
				picker.SetForegroundColor(style.EditorForegroundColor);
				picker.SetSelectorColor(style.LinkColor);
			}
			picker.FocusChange += OnPickerFocusChange;
			picker.Done += OnPickerDone;
			// Value must be null or a DateTime for this cast.
			picker.Date = (DateTime?)Value;

			return picker;
		}

		protected override void DestroyPicker(bool immediately)
		{
			DateTimePicker picker = Picker as DateTimePicker;
			if (picker != null)
			{
				picker.FocusChange -= OnPickerFocusChange;
				picker.Done -= OnPickerDone;
			}

			base.DestroyPicker(immediately);
		}

		protected override void ApplyStyle()
		{
			base.ApplyStyle();

			TextView textView = ValueView as TextView;
			if (textView != null)
			{
				UpdateTextViewStyle(textView);
			}
		}

		protected override void UpdateEnabledState()
		{
			base.UpdateEnabledState();

			TextView textView = ValueView as TextView;
			if (textView != null)
			{
				UpdateTextViewColor(textView);
			}
		}

		protected override bool SetValue(object value, bool editorValue)
		{
			// Strings are parsed with the current culture; when parsing throws, the string is
			// passed on unchanged.
			if (value is string)
			{
				try
				{
					value = Convert.ToDateTime(value);
				}
				catch {}
			}
			bool result = base.SetValue(value, editorValue);
			UpdateValueView();
			return result;
		}

		#endregion

		#region Edit methods

		public override void StartEdit()
		{
			InputMethodManager inputManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
			base.StartEdit();
			TextView textView = ValueView as TextView;
			if (textView != null)
			{
				// While editing, the text uses the link color; FinishEdit restores it through
				// UpdateTextViewColor.
				textView.SetTextColor(new Color(ItemStyle.LinkColor));
			}
			if (Picker != null)
			{
				Picker.RequestFocus();
			}
		}

		public override void FinishEdit()
		{
			DateTimePicker picker = Picker as DateTimePicker;
			// Losing focus without a change leaves Value untouched, because ValueIsDirty is false.
			if (picker != null && picker.ValueIsDirty)
			{
				DateTime? value = picker.Date;
				if (value.HasValue)
				{
					SetValue(value.Value, true);
				}
				else
				{
					SetValue(null, true);
				}
			}
			TextView textView = ValueView as TextView;
			if (textView != null)
			{
				UpdateTextViewColor(textView);
			}
			base.FinishEdit();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Gaining focus selects this item and scrolls it into view. Losing focus commits through
		/// FinishEdit, as does the picker's Done event.
		/// </summary>
		private void OnPickerFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			if (e.HasFocus)
			{
				if (DetailView != null)
					DetailView.SetSelectedItem(this);
				PostEnsureVisible();
			}
			else
			{
				FinishEdit();
			}
		}

		private void OnPickerDone(object sender, EventArgs e)
		{
			FinishEdit();
		}

		private void UpdateValueView()
		{
			if (ValueView != null)
			{
				string valueText = GetDisplayTextFromValue(Value);
				((TextView)ValueView).Text = !string.IsNullOrEmpty(valueText) ? valueText : NoneText;
			}
		}

		private string GetDisplayTextFromValue(object value)
		{
			string text = null;
			if (value != null)
			{
				text = ((DateTime)value).ToString(GetFormat(), DateTimeFormatInfo.CurrentInfo);
			}
			return text;
		}

		/// <summary>
		/// With en-US culture, Date gives "M/d/yyyy" and Time gives "h:mm tt". Any other Parts
		/// value joins the two with a space.
		/// </summary>
		private string GetFormat()
		{
			switch (Parts)
			{
				case ItemDateTimeParts.Date:
					return DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
				case ItemDateTimeParts.Time:
					return DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
				default:
					return DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " " + DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
			}
		}

		#endregion
	}
}
