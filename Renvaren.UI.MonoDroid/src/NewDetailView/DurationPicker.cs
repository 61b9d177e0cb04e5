/*
 * A custom Android view group lets the user pick a duration as days, hours and minutes on three
 * scroll pickers, each followed by a unit label, with an optional image button that clears the
 * value. The view is the data source for its own pickers and tells them apart by comparing the
 * asking view with each picker field. Duration converts between a TimeSpan and the three selected
 * indices, with TimeIncrement scaling the minutes column. Any picker change sets ValueIsDirty, and
 * the clear button zeroes all three and raises Done. OnMeasure and OnLayout centre the row, and
 * OnDraw draws two selector lines across it.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;


using Debug = System.Diagnostics.Debug;


namespace Renvaren.UI.MonoDroid.NewDetailView
{

	public class DurationPicker : ViewGroup, IPickerDataSource
	{

		Picker _daysPicker;
		Picker _hoursPicker;
		Picker _minutesPicker;
		TextView _daysLabel;
		TextView _hoursLabel;
		TextView _minutesLabel;
		ImageView _noneButton;
		Paint _selectorPaint;
		int _pickerWidth;
		int _spaceWidth;
		bool _allowNone;
		Bitmap _noneImage;
		/// <summary>
		/// True when the last value given through Duration was exactly zero. It starts true, and
		/// the clear button reads it to decide whether clearing counts as a change.
		/// </summary>
		bool _isNull;

		public event EventHandler Done;


		#region Constructors & Destructors

		public DurationPicker(Context context)
			: base(context)
		{
			// Defaults to 1, so the minutes column lists 0 to 59. It is a divisor in GetCount and
			// the Duration setter, so it must be non-zero; 15 gives four entries: 0, 15, 30, 45.
			TimeIncrement = 1;
			_isNull = true;
			SetBackgroundColor(Design.AppColors.FormItemBackground);
			// A ViewGroup skips OnDraw by default; without this call the selector lines would
			// never be drawn.
			this.SetWillNotDraw(false);
			_selectorPaint = new Paint();
			_selectorPaint.StrokeWidth = 1;
			_selectorPaint.Color = Design.AppColors.FormItemLink;
			// Unlike the hours and minutes pickers, the days picker does not wrap around.
			_daysPicker = new Picker(context) { DataSource = this, TextAlignment = Paint.Align.Right };
			_daysPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			AddView(_daysPicker);
			_hoursPicker = new Picker(context) { DataSource = this, Wrap = true, TextAlignment = Paint.Align.Right };
			_hoursPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			AddView(_hoursPicker);
			_minutesPicker = new Picker(context) { DataSource = this, Wrap = true, TextAlignment = Paint.Align.Right };
			_minutesPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			AddView(_minutesPicker);
			// Every picker gets a fixed width of four bold 'W' glyphs, and one space width
			// separates each picker from its label.
			_pickerWidth = (int)Math.Ceiling(_daysPicker.BoldPaint.MeasureText("WWWW"));
			_spaceWidth = (int)Math.Ceiling(_daysPicker.BoldPaint.MeasureText(" "));
			_daysLabel = new TextView(context);
			_daysLabel.Text = "days";
			SetupTextView(_daysLabel);
			AddView(_daysLabel);
			_hoursLabel = new TextView(context);
			_hoursLabel.Text = "hours";
			SetupTextView(_hoursLabel);
			AddView(_hoursLabel);
			_minutesLabel = new TextView(context);
			_minutesLabel.Text = "minutes";
			SetupTextView(_minutesLabel);
			AddView(_minutesLabel);
		}

		/// <summary>
		/// Runtime constructor for wrapping an existing Java object; it creates no children.
		/// </summary>
		protected DurationPicker(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Handlers are removed before each child is removed and disposed, and every field is
			// nulled, so a later call skips children already released. The none image is only
			// dropped, not disposed.
			if (disposing)
			{
				_noneImage = null;

				if (_daysPicker != null)
				{
					_daysPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					RemoveView(_daysPicker);
					_daysPicker.Dispose();
					_daysPicker = null;
				}

				if (_hoursPicker != null)
				{
					_hoursPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					RemoveView(_hoursPicker);
					_hoursPicker.Dispose();
					_hoursPicker = null;
				}

				if (_minutesPicker != null)
				{
					_minutesPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					RemoveView(_minutesPicker);
					_minutesPicker.Dispose();
					_minutesPicker = null;
				}

				if (_daysLabel != null)
				{
					RemoveView(_daysLabel);
					_daysLabel.Dispose();
					_daysLabel = null;
				}

				if (_hoursLabel != null)
				{
					RemoveView(_hoursLabel);
					_hoursLabel.Dispose();
					_hoursLabel = null;
				}

				if (_minutesLabel != null)
				{
					RemoveView(_minutesLabel);
					_minutesLabel.Dispose();
					_minutesLabel = null;
				}

				if (_noneButton != null)
				{
					_noneButton.Click -= OnNoneButtonClick;
					RemoveView(_noneButton);
					_noneButton.Dispose();
					_noneButton = null;
				}

				if (_selectorPaint != null)
				{
					_selectorPaint.Dispose();
					_selectorPaint = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion


		#region Properties

		public int TimeIncrement { get; set; }

		public TimeSpan Duration
		{
			// Example: days index 1, hours index 2, minutes index 3 with increment 15 gives
			// (1*24+2)*60+45 = 1605 minutes, i.e. 1 day 2 h 45 min.
			get { return TimeSpan.FromMinutes((_daysPicker.SelectedIndex * 24 + _hoursPicker.SelectedIndex) * 60 + _minutesPicker.SelectedIndex * TimeIncrement); }
		    set
			{
				// Days are capped at 30 to match the 31 entries. Minutes round down to the
				// increment: 50 minutes with increment 15 gives index 3, read back as 45.
				_daysPicker.SelectedIndex = Math.Min(value.Days, 30);
				_hoursPicker.SelectedIndex = value.Hours;
				_minutesPicker.SelectedIndex = value.Minutes / TimeIncrement;
				// Only an exactly zero span counts as no value.
				_isNull = value.Ticks == 0;
				// Cleared after the indices are assigned, so a value set in code is clean even if
				// the pickers report index changes.
				ValueIsDirty = false;
			}
		}

		public bool AllowNone
		{
			get { return _allowNone; }
			set
			{
				// The button is created on the first enable and reused afterwards; disabling marks
				// it Gone, which makes measure and layout skip it.
				if (_allowNone != value)
				{
					_allowNone = value;
					if (_allowNone && _noneButton == null)
					{
						_noneButton = new ImageView(this.Context) { Clickable = true };
						_noneButton.SetScaleType(ImageView.ScaleType.Center);
						_noneButton.SetImageBitmap(NoneButtonImage);
						_noneButton.Click += OnNoneButtonClick;
						AddView(_noneButton);
					}
					if (_noneButton != null)
					{
						_noneButton.Visibility = _allowNone ? ViewStates.Visible : ViewStates.Gone;
					}
				}
			}
		}
		/// <summary>
		/// May be set before or after AllowNone; if the button already exists, it gets the new
		/// image at once.
		/// </summary>
		public Bitmap NoneButtonImage
		{
			get { return _noneImage; }
			set
			{
				_noneImage = value;
				if (_noneButton != null)
				{
					_noneButton.SetImageBitmap(_noneImage);
				}
			}
		}
		public bool ValueIsDirty { get; set; }

		int IPickerDataSource.GetCount(View picker)
		{
			// Days 0 to 30 give 31 entries, hours give 24, and minutes give 60 / TimeIncrement.
			// Any other view gets 0.
			if (picker == _daysPicker)
			{
				return 31;
			}
			else if (picker == _hoursPicker)
			{
				return 24;
			}
			else if (picker == _minutesPicker)
			{
				return 60 / TimeIncrement;
			}
			return 0;
		}

		string IPickerDataSource.GetText(View picker, int index)
		{
			// Only the days picker returns null for an index outside 0 to 30; the other two format
			// any index.
			if (picker == _daysPicker && (index < 0 || index > 30))
			{
				return null;
			}
			if (picker == _minutesPicker)
			{
				// Minutes show the minute value, not the index: index 2 with increment 15 shows
				// "30".
				index *= TimeIncrement;
			}
			return index.ToString();
		}

		Bitmap IPickerDataSource.GetImage(View picker, int index, int color)
		{
			return null;
		}

		#endregion


		#region Public Methods

		/// <summary>
		/// The pickers take the raw color int; the labels need it as an Android Color.
		/// </summary>
		public void SetForegroundColor(int color)
		{
			if (_daysPicker != null)
			{
				_daysPicker.SetForegroundColor(color);
			}
			if (_hoursPicker != null)
			{
				_hoursPicker.SetForegroundColor(color);
			}
			if (_minutesPicker != null)
			{
				_minutesPicker.SetForegroundColor(color);
			}

			Android.Graphics.Color textColor = new Android.Graphics.Color(color);

			if (_daysLabel != null)
			{
				_daysLabel.SetTextColor(textColor);
			}
			if (_hoursLabel != null)
			{
				_hoursLabel.SetTextColor(textColor);
			}
			if (_minutesLabel != null)
			{
				_minutesLabel.SetTextColor(textColor);
			}
		}

		/// <summary>
		/// Recolours both the lines drawn in OnDraw and each picker's own selector.
		/// </summary>
		public void SetSelectorColor(int color)
		{
			if (_selectorPaint != null)
			{
				_selectorPaint.Color = new Android.Graphics.Color(color);
			}
			if (_daysPicker != null)
			{
				_daysPicker.SetSelectorColor(color);
			}
			if (_hoursPicker != null)
			{
				_hoursPicker.SetSelectorColor(color);
			}
			if (_minutesPicker != null)
			{
				_minutesPicker.SetSelectorColor(color);
			}
		}

		/// <summary>
		/// The constructor calls this before any child exists, hence the null checks; later calls
		/// pass the color on to every picker and label.
		/// </summary>
		public override void SetBackgroundColor(Android.Graphics.Color color)
		{
			base.SetBackgroundColor(color);

			if (_daysPicker != null)
			{
				_daysPicker.SetBackgroundColor(color);
			}
			if (_hoursPicker != null)
			{
				_hoursPicker.SetBackgroundColor(color);
			}
			if (_minutesPicker != null)
			{
				_minutesPicker.SetBackgroundColor(color);
			}
			if (_daysLabel != null)
			{
				_daysLabel.SetBackgroundColor(color);
			}
			if (_hoursLabel != null)
			{
				_hoursLabel.SetBackgroundColor(color);
			}
			if (_minutesLabel != null)
			{
				_minutesLabel.SetBackgroundColor(color);
			}
		}

		#endregion


		#region Protected Methods

		/// <summary>
		/// The labels are measured in turn, each limited to the width the earlier labels left. The
		/// pickers get exactly _pickerWidth and the parent's height spec. The none button is
		/// measured but not added to the desired width.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int padding = this.PaddingLeft + this.PaddingRight;
			int width = MeasureSpec.GetSize(widthMeasureSpec) - padding;
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			int childWidthSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
			int childHeightSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost);

			if (_noneButton != null && _noneButton.Visibility != ViewStates.Gone)
			{
				_noneButton.Measure(childWidthSpec, childHeightSpec);
			}

			_daysLabel.Measure(childWidthSpec, childHeightSpec);
			width -= _daysLabel.MeasuredWidth;
			childWidthSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);

			_hoursLabel.Measure(childWidthSpec, childHeightSpec);
			width -= _hoursLabel.MeasuredWidth;
			childWidthSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);

			_minutesLabel.Measure(childWidthSpec, childHeightSpec);

			childWidthSpec = MeasureSpec.MakeMeasureSpec(_pickerWidth, MeasureSpecMode.Exactly);
			_daysPicker.Measure(childWidthSpec, heightMeasureSpec);
			_hoursPicker.Measure(childWidthSpec, heightMeasureSpec);
			_minutesPicker.Measure(childWidthSpec, heightMeasureSpec);

			// Under AtMost the width shrinks to labels + 3 * (picker + space) + padding. Otherwise
			// the spec size is used as is.
			width = MeasureSpec.GetSize(widthMeasureSpec);
			if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.AtMost)
			{
				width = Math.Min(_daysLabel.MeasuredWidth + _hoursLabel.MeasuredWidth + _minutesLabel.MeasuredWidth + 3 * (_pickerWidth + _spaceWidth) + padding, width);
			}
			if (MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.AtMost)
			{
				// Under AtMost the height is the tallest picker, capped by the spec.
				height = Math.Min(Math.Max(_daysPicker.MeasuredHeight, Math.Max(_hoursPicker.MeasuredHeight, _minutesPicker.MeasuredHeight)), height);
			}
			SetMeasuredDimension(width, height);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int width1 = _daysLabel.MeasuredWidth;
			int width2 = _hoursLabel.MeasuredWidth;
			int width3 = _minutesLabel.MeasuredWidth;

			int height = b - t;
			int paddingLeft = this.PaddingLeft;
			int paddingRight = this.PaddingRight;

			// Centres the row. With a width of 400, no padding, labels 40+50+70 and picker 60 with
			// space 5: (400 - 160 - 195) / 2 = 22.
			int left = paddingLeft + (r - l - paddingLeft - paddingRight - width1 - width2 - width3 - 3 * (_pickerWidth + _spaceWidth)) / 2;
			int right = left + _pickerWidth;
			_daysPicker.Layout(left, 0, right, height);
			// Moves the label down so its text baseline lines up with the picker's baseline.
			int top = _daysPicker.Baseline - _daysLabel.Baseline;
			right += _spaceWidth;
			_daysLabel.Layout(right, top, right + width1, top + _daysLabel.MeasuredHeight);

			left = right + width1;
			right = left + _pickerWidth;
			_hoursPicker.Layout(left, 0, right, height);
			top = _hoursPicker.Baseline - _hoursLabel.Baseline;
			right += _spaceWidth;
			_hoursLabel.Layout(right, top, right + width2, top + _hoursLabel.MeasuredHeight);

			left = right + width2;
			right = left + _pickerWidth;
			_minutesPicker.Layout(left, 0, right, height);
			top = _minutesPicker.Baseline - _minutesLabel.Baseline;
			right += _spaceWidth;
			_minutesLabel.Layout(right, top, right + width3, top + _minutesLabel.MeasuredHeight);

			if (_noneButton != null && _noneButton.Visibility != ViewStates.Gone)
			{
				// Pinned to the right edge, one space width from the top. It is placed
				// independently and may overlap the row.
				_noneButton.Layout(r - l - paddingRight - _noneButton.MeasuredWidth, _spaceWidth, r - l - paddingRight, _spaceWidth + _noneButton.MeasuredHeight);
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			int left = this.PaddingLeft;
			int right = this.Width - left - this.PaddingRight;

			// Half a pixel puts the 1-pixel stroke on a whole row. The days picker's selector
			// positions are used for all three columns.
			float top = _daysPicker.SelectorTop + 0.5f;
			canvas.DrawLine(left, top, right, top, _selectorPaint);
			top = _daysPicker.SelectorBottom + 0.5f;
			canvas.DrawLine(left, top, right, top, _selectorPaint);
		}

		/// <summary>
		/// Returning true claims every touch that reaches this view, so none falls through to views
		/// behind it.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			return true;
		}

		#endregion


		#region Private Methods

		void OnNoneButtonClick(object sender, EventArgs e)
		{
			_daysPicker.SelectedIndex = 0;
			_hoursPicker.SelectedIndex = 0;
			_minutesPicker.SelectedIndex = 0;
			// Set after the indices are zeroed, so it overrides what the change handler set.
			// Clearing counts as a change only if a value was present before.
			ValueIsDirty = !_isNull;
			EventHandler handler = Done;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		void OnSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
		{
			ValueIsDirty = true;
		}

		void SetupTextView(TextView textView)
		{
			// Labels use 12 units passed through Platform.Scale and given to SetTextSize in
			// pixels.
			textView.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(12));
			textView.SetBackgroundColor(Design.AppColors.FormItemBackground);
			textView.SetTextColor(Design.AppColors.FormItemForeground);
		}

		#endregion

	}

}
