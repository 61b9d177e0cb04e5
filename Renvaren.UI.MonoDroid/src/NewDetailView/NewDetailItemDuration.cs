/*
 * Shows a duration as text and edits it with a DurationPicker in 5-minute steps. An optional
 * Converter maps between the stored value and a TimeSpan. Called with false, it turns the stored
 * value into what is displayed and loaded into the picker; called with true, it turns the picker's
 * TimeSpan into the value to store. FinishEdit writes back only when the picker reports a change,
 * and every SetValue refreshes the text.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using System.Globalization;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public class NewDetailItemDuration : NewDetailItemPicker, IDetailItemDuration
    {
        public Func<bool, object, object> Converter { get; set; }

        public NewDetailItemDuration(Context context) : base(context)
        {
        }

        protected NewDetailItemDuration(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #region Base methods

        protected override View CreateValueView()
        {
            TextView textView = new TextView(Context);

            string valueText = GetDisplayTextFromValue(Value);
            textView.Text = !string.IsNullOrEmpty(valueText) ? valueText : NoneText;
            return textView;
		}

        protected override View CreatePicker(bool inline)
        {
            DurationPicker picker = new DurationPicker(Context)
            {
                TimeIncrement = 5,
                Focusable = true,
                FocusableInTouchMode = true,
                AllowNone = IsNullable,
                NoneButtonImage = NoneButtonImage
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

            // If the stored or converted value is not a TimeSpan, the picker keeps its own
            // starting duration.
            object value = Value;
            if (Converter != null)
            {
                value = Converter(false, value);
            }
            if (value is TimeSpan)
            {
                picker.Duration = (TimeSpan)value;
            }
            return picker;
        }

        protected override void DestroyPicker(bool immediately)
        {
            DurationPicker picker = Picker as DurationPicker;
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
			// The keyboard is hidden first because the duration is picked, not typed; the text
			// then takes the link color until FinishEdit restores it.
			base.StartEdit();
			TextView textView = ValueView as TextView;
			if (textView != null)
			{
				textView.SetTextColor(new Color(ItemStyle.LinkColor));
			}
			if (Picker != null)
			{
				Picker.RequestFocus();
			}
		}

		public override void FinishEdit()
		{
			DurationPicker picker = Picker as DurationPicker;
			// The TimeSpan goes through Converter when one is set; otherwise it is stored as is.
			if (picker != null && picker.ValueIsDirty)
			{
				TimeSpan value = picker.Duration;
				if (Converter != null)
				{
					SetValue(Converter(true, value), true);
				}
				else
				{
					SetValue(value, true);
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
		/// Gaining focus selects this item and scrolls it into view; losing focus commits the
		/// picker's duration.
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

		/// <summary>
		/// The value is converted before the type check, so a stored number can still display as a
		/// duration if Converter returns a TimeSpan.
		/// </summary>
		private string GetDisplayTextFromValue(object value)
		{
			string text = null;
            if (Converter != null)
            {
                value = Converter(false, value);
            }
			if (value is TimeSpan)
			{
				TimeSpan duration = (TimeSpan)value;
				// Zero or negative durations leave the text null, which the callers display as
				// NoneText.
				if (duration.TotalMinutes > 0)
				{
					// A duration of 1 day 2 h 30 min uses the long format and gives "1:02:30"; 2 h
					// 30 min gives "02:30".
					text = duration.ToString(duration.Days > 0 ? _defaultLongFormat : _defaultShortFormat, DateTimeFormatInfo.CurrentInfo);
				}
			}
			else if (value != null)
			{
				text = value.ToString();
			}
			return text;
		}

        /// <summary>
        /// In TimeSpan custom formats a literal colon must be escaped. "hh" shows only the hours
        /// part, so this short format is used only when Days is 0.
        /// </summary>
        private static string _defaultShortFormat = @"hh\:mm";
        private static string _defaultLongFormat = @"d\:hh\:mm";

		#endregion
	}
}
