/*
 * Shows a date and/or time editor made of up to six wheel pickers (year, month, day, hour, minute,
 * AM/PM) and up to two optional image buttons. This view is the data source for each of the six
 * pickers and answers counts and labels by checking which picker is asking. Every selection change
 * goes through OnSelectedIndexChanged, which keeps the day valid for the month and the result
 * inside Minimum and Maximum. SetDate and GetDate convert between a DateTime and picker indexes,
 * using Minimum.Year as the year offset and TimeIncrement as the minute step. OnMeasure gives each
 * picker a fixed width measured from text in the constructor, OnLayout centres the row, and OnDraw
 * draws the selection lines.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	/// <summary>
	/// Implements IPickerDataSource so each child Picker asks this view for its item count and
	/// labels, passing itself as the picker argument.
	/// </summary>
	public class DateTimePicker: ViewGroup, IPickerDataSource
	{
		/// <summary>
		/// Chooses which columns are shown; GetDate replaces hidden date parts with today and
		/// hidden time parts with zero.
		/// </summary>
		private ItemDateTimeParts _parts;
		
		private Picker _yearsPicker;
		private Picker _monthsPicker;
		private Picker _daysPicker;
		private Picker _hoursPicker;
		private Picker _minutesPicker;
		private Picker _ampmPicker;

		private ImageView _noneButton;
		private ImageView _todayButton;

		private Paint _selectorPaint;

		/// <summary>
		/// Pixel widths measured once in the constructor and passed as exact widths to the pickers
		/// in OnMeasure.
		/// </summary>
		private int _yearsPickerWidth;
		private int _shortMontsPickerWidth;
		private int _longMonthsPickerWidth;
		private int _daysPickerWidth;
		private int _pickerWidth;
		private int _spaceWidth;
		
		/// <summary>
		/// True when the culture's formatted short time contains an AM or PM designator; then hours
		/// run 0 to 11 and the AM/PM picker is shown.
		/// </summary>
		private bool _ampmVisible;
		/// <summary>
		/// When set, the Date getter returns null while the pickers still hold a date.
		/// </summary>
		private bool _isNull;
		private bool _showDayNames;

		private DateTime _minimum;
		private DateTime _maximum;

		/// <summary>
		/// Minute step; it must not be zero, because GetCount and SetDate divide by it.
		/// </summary>
		private int _timeIncrement;

		private bool _allowNone;

		private Bitmap _noneImage;
		private Bitmap _todayImage;
		
		/// <summary>
		/// Pickers must exist before the final Date assignment, because SetDate writes their
		/// SelectedIndex.
		/// </summary>
		public DateTimePicker(Context context) : base(context)
		{
			_minimum = DateTime.MinValue;
			_maximum = DateTime.MaxValue;
			_parts = ItemDateTimeParts.DateTime;
			_timeIncrement = 1;
			_showDayNames = true;

			// Runs before any picker exists; the override below checks each picker for null for
			// this reason.
			this.SetBackgroundColor(Design.AppColors.FormItemBackground);
			// A ViewGroup skips OnDraw by default; without this call the selector lines would not
			// appear.
			this.SetWillNotDraw(false);

			this._selectorPaint = new Paint
			{
				StrokeWidth = 1f,
				Color = Design.AppColors.FormItemLink
			};

			DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
			// Formats the current time with the current culture's short time pattern, so the
			// designator test checks real output rather than the pattern text.
			string shortTimePattern = DateTime.Now.ToShortTimeString();
			this._ampmVisible = (!string.IsNullOrEmpty(info.AMDesignator) && shortTimePattern.Contains(info.AMDesignator)) || (!string.IsNullOrEmpty(info.PMDesignator) && shortTimePattern.Contains(info.PMDesignator)); 

			this._yearsPicker = new Picker(context) { DataSource = this };
			this._yearsPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_yearsPicker);

			this._monthsPicker = new Picker(context) { DataSource = this, Wrap = true };
			this._monthsPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_monthsPicker);

			this._daysPicker = new Picker(context) { DataSource = this, Wrap = true };
			this._daysPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_daysPicker);

			this._hoursPicker = new Picker(context) { DataSource = this, Wrap = true };
			this._hoursPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_hoursPicker);

			this._minutesPicker = new Picker(context) { DataSource = this, Wrap = true };
			this._minutesPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_minutesPicker);

			this._ampmPicker = new Picker(context) { DataSource = this, Visibility = _ampmVisible ? ViewStates.Visible : ViewStates.Gone };
			this._ampmPicker.SelectedIndexChanged += OnSelectedIndexChanged;
			this.AddView(_ampmPicker);

			// Reference strings of wide glyphs set column widths: five for years, four for short
			// months and three for every other column.
			this._yearsPickerWidth = (int)Math.Ceiling(this._yearsPicker.BoldPaint.MeasureText("WWWWW"));
			this._shortMontsPickerWidth = (int)Math.Ceiling(this._yearsPicker.BoldPaint.MeasureText("WWWW"));
			this._pickerWidth = (int)Math.Ceiling(this._hoursPicker.BoldPaint.MeasureText("WWW"));
			
			foreach (string monthName in info.MonthNames)
			{
				int j = (int)Math.Ceiling(this._yearsPicker.BoldPaint.MeasureText(monthName + "W"));
				if (j > _longMonthsPickerWidth) 
					_longMonthsPickerWidth = j;
			}

			foreach (string dayName in info.AbbreviatedDayNames)
			{
				int j = (int)Math.Ceiling(this._daysPicker.BoldPaint.MeasureText(" " + dayName));
				if (j > _daysPickerWidth) 
					_daysPickerWidth = j;
			}
			
			this._daysPickerWidth += _pickerWidth;

			// Width of one space, used in OnLayout as vertical padding around the buttons.
			_spaceWidth = (int)Math.Ceiling(this._daysPicker.BoldPaint.MeasureText(" "));

			this.Date = DateTime.Now;
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; no pickers or paint are created
		/// here.
		/// </summary>
		protected DateTimePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Handlers are detached before each child is removed and disposed, so a disposed picker or
		/// button cannot call back here; fields are nulled so a second call does nothing. The
		/// bitmaps are only released, not disposed, because the caller supplied them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_noneImage = null;
				_todayImage = null;

				if (this._yearsPicker != null)
				{
					this._yearsPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_yearsPicker);
					_yearsPicker.Dispose();
					_yearsPicker = null;
				}

				if (this._monthsPicker != null)
				{
					this._monthsPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_monthsPicker);
					_monthsPicker.Dispose();
					_monthsPicker = null;
				}

				if (this._daysPicker != null)
				{
					this._daysPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_daysPicker);
					_daysPicker.Dispose();
					_daysPicker = null;
				}

				if (this._hoursPicker != null)
				{
					this._hoursPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_hoursPicker);
					_hoursPicker.Dispose();
					_hoursPicker = null;
				}

				if (this._minutesPicker != null)
				{
					this._minutesPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_minutesPicker);
					_minutesPicker.Dispose();
					_minutesPicker = null;
				}

				if (this._ampmPicker != null)
				{
					this._ampmPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
					this.RemoveView(_ampmPicker);
					_ampmPicker.Dispose();
					_ampmPicker = null;
				}

				if (this._noneButton != null)
				{
					this._noneButton.Click -= OnButtonClick;
					this.RemoveView(this._noneButton);
					this._noneButton.Dispose();
					this._noneButton = null;
				}

				if (this._todayButton != null)
				{
					this._todayButton.Click -= OnButtonClick;
					this.RemoveView(this._todayButton);
					this._todayButton.Dispose();
					this._todayButton = null;
				}

				if (this._selectorPaint != null)
				{
					this._selectorPaint.Dispose();
					this._selectorPaint = null;
				}
			}
			base.Dispose(disposing);
		}

		public event EventHandler Done;
		
		/// <summary>
		/// The getter returns null after a None click or a null assignment; otherwise it builds the
		/// value from the pickers.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				if (this._isNull)
					return null;

				return GetDate();
			}
			set
			{
				// A null value still loads the pickers with now plus TimeIncrement - 1 minutes,
				// which SetDate rounds down to a step: with step 15 at 10:07 this gives 10:21,
				// which becomes 10:15, and at exactly 10:00 it gives 10:14, which becomes 10:00.
				this.ValueIsDirty = false;
				this._isNull = !value.HasValue;
				var date = value.HasValue ? value.Value : DateTime.Now.AddMinutes(TimeIncrement - 1);
				this.SetDate(date);
			}
		}

		public int TimeIncrement {
			get { return _timeIncrement; }
			set
			{
				if(_timeIncrement != value)
				{
					// The date is read with the old step before the change and written back with
					// the new one: 10:30 with step 1 is minute index 30, and with step 15 it
					// becomes index 2, still 10:30.
					var dt = GetDate();
					_timeIncrement = value;
					this.SetDate(dt);
				}
			}
		}
		
		public ItemDateTimeParts Parts
		{
			get { return _parts; }
			set
			{
				if (_parts != value)
				{
					_parts = value;

					// Time hides the three date columns, Date hides the time columns, and any
					// other value shows both; AM/PM also needs the culture check.
					bool isDate = _parts != ItemDateTimeParts.Time;
					this._yearsPicker.Visibility = isDate ? ViewStates.Visible : ViewStates.Gone;
					this._monthsPicker.Visibility = isDate ? ViewStates.Visible : ViewStates.Gone;
					this._daysPicker.Visibility = isDate ? ViewStates.Visible : ViewStates.Gone;

					bool isTime = _parts != ItemDateTimeParts.Date;
					this._hoursPicker.Visibility = isTime ? ViewStates.Visible : ViewStates.Gone;
					this._minutesPicker.Visibility = isTime ? ViewStates.Visible : ViewStates.Gone;
					this._ampmPicker.Visibility = isTime && _ampmVisible ? ViewStates.Visible : ViewStates.Gone;
				}
			}
		}
		
		public DateTime Minimum
		{
			get
			{
				return this._minimum;
			}
			set
			{
				// Minimum is truncated to midnight. The current value is read before the field
				// changes, because GetDate adds Minimum.Year to the year index: index 3 reads 2023
				// with minimum 2020 but would read 2025 after a change to 2022.
				value = value.Date;
				if (this._minimum != value)
				{
					var dt = this.GetDate();
					this._minimum = value;
					// Keeps Maximum after Minimum by moving it to the last tick of the minimum's
					// day.
					if (this._maximum <= this._minimum)
						this._maximum = this._minimum.AddDays(1).AddTicks(-1);

					if (dt < this._minimum)
						dt = this._minimum;

					this.SetDate(dt);
				}
			}
		}

		public DateTime Maximum
		{
			get
			{
				return this._maximum;
			}
			set
			{
				// Moves the value to the last tick of its day, so any time on a day allows that
				// whole day.
				value = value.Date.AddTicks(-1).AddDays(1);
				if (this._maximum != value)
				{
					this._maximum = value;
					// Unlike Minimum, the current date need not be read first, because Maximum
					// does not affect the year offset.
					if (this._minimum >= this._maximum)
						this._minimum = this._maximum.Date;

					if (this.GetDate() > this._maximum)
						this.SetDate(this._maximum);
				}
			}
		}

		public bool AllowNone
		{
			get
			{
				return _allowNone;
			}
			set
			{
				if (_allowNone != value)
				{
					_allowNone = value;
					// The button is created when AllowNone is first enabled and afterwards only
					// hidden or shown; it takes NoneButtonImage as set at that moment.
					if (_allowNone && _noneButton == null)
					{
						_noneButton = new ImageView(base.Context) { Clickable = true };
						_noneButton.SetScaleType(ImageView.ScaleType.Center);
						_noneButton.SetImageBitmap(this.NoneButtonImage);
						_noneButton.Click += OnButtonClick;
						this.AddView(_noneButton);
					}
					if(_noneButton != null)
						_noneButton.Visibility = _allowNone ? ViewStates.Visible : ViewStates.Gone;
				}
			}
		}
	
		public Bitmap NoneButtonImage
		{
			get { return this._noneImage; }
			set
			{
				this._noneImage = value;
				// Updates an existing button, so the image can be set before or after AllowNone.
				if (_noneButton != null)
					_noneButton.SetImageBitmap(this._noneImage);
			}
		}

		public Bitmap TodayButtonImage
		{
			get { return this._todayImage; }
			set
			{
				if (this._todayImage != value)
				{
					this._todayImage = value;
					// A non-null image creates the Today button if it does not exist yet; setting
					// null removes and disposes it.
					if (this._todayImage != null && _todayButton == null)
					{
						this._todayButton = new ImageView(base.Context) { Clickable = true };
						this._todayButton.SetScaleType(ImageView.ScaleType.Center);
						this._todayButton.SetImageBitmap(this._todayImage);
						this._todayButton.Click += OnButtonClick;
						this.AddView(_todayButton);
					}
					else if (_todayImage == null && _todayButton != null)
					{
						this._todayButton.Click -= OnButtonClick;
						this.RemoveView(this._todayButton);
						this._todayButton.Dispose();
						this._todayButton = null;
					}
				}
			}
		}

		public bool ShowDayNames
		{
			get { return this._showDayNames; }
			set
			{
				if (this._showDayNames != value)
				{
					this._showDayNames = value;
					// Day names change the days column width in OnMeasure, so a new layout pass is
					// needed.
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// Set by user selection and by Today; cleared by the Date setter; None sets it only when
		/// the value was not already null.
		/// </summary>
		public bool ValueIsDirty { get; set; }

		int IPickerDataSource.GetCount(View picker)
		{
			if (picker == this._yearsPicker)
			{
				// Inclusive year span: minimum 2020 and maximum 2025 give 6 rows.
				return (this.Maximum.Year - this.Minimum.Year) + 1;
			}
			if (picker == this._monthsPicker)
			{
				return 12;
			}
			if (picker == this._daysPicker)
			{
				// Every month gets 31 rows; OnSelectedIndexChanged moves the selection off days
				// that do not exist in the selected month.
				return 0x1f;
			}
			if (picker == this._hoursPicker)
			{
				if (!this._ampmVisible)
				{
					return 0x18;
				}
				return 12;
			}
			if (picker == this._minutesPicker)
			{
				// Integer division: step 15 gives 4 rows (0, 15, 30, 45), and step 7 gives 8 rows
				// (0 to 49).
				return (60 / TimeIncrement);
			}
			if (picker == this._ampmPicker)
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// Returns the label for one row, or null for an index outside the valid range; most
		/// branches change index and fall through to the final ToString.
		/// </summary>
		string IPickerDataSource.GetText(View picker, int index)
		{
			var info = CultureInfo.CurrentCulture.DateTimeFormat;
			if (picker == this._yearsPicker)
			{
				index += this.Minimum.Year;
				if (index < this.Minimum.Year || index > this.Maximum.Year)
					return null;
			}
			else if (picker == this._monthsPicker)
			{
				return info.GetAbbreviatedMonthName(index + 1);
			}
			else if (picker == this._daysPicker)
			{
				index++;
				if (this.ShowDayNames)
				{
					try
					{
						// Uses the currently selected year and month to find the weekday. For a
						// day that does not exist, such as 31 in April, the constructor throws;
						// the exception is caught and only the number is shown.
						var date = new DateTime(_yearsPicker.SelectedIndex + this.Minimum.Year, this._monthsPicker.SelectedIndex + 1, index, 0, 0, 0, DateTimeKind.Local);
						return index + " " + info.GetAbbreviatedDayName(date.DayOfWeek);
					}
					catch (ArgumentOutOfRangeException) { }
				}
			}
			else if (this._ampmVisible && picker == this._hoursPicker && index == 0)
			{
				// In 12-hour mode index 0 is shown as 12; GetDate still reads it as hour 0 or 12,
				// depending on the AM/PM picker.
				index = 12;
			}
			else if (picker == this._minutesPicker)
			{
				// Labels show real minutes (index 2 with step 15 shows 30); values above 59 get no
				// label.
				index *= TimeIncrement;
				if (index < 0 || index > 0x3b)
					return null;
			}
			else if (picker == this._ampmPicker)
			{
				if (index == 0)
					return info.AMDesignator;
				if (index == 1)
					return info.PMDesignator;
				return null;
			}
			return index.ToString();
		}

		/// <summary>
		/// All labels are text; no picker row has an image.
		/// </summary>
		Bitmap IPickerDataSource.GetImage(View picker, int index, int color)
		{
			return null;
		}

		public void SetForegroundColor(int color)
		{
			if (_yearsPicker != null)
				this._yearsPicker.SetForegroundColor(color);
			if (_monthsPicker != null)
				this._monthsPicker.SetForegroundColor(color);
			if (_daysPicker != null)
				this._daysPicker.SetForegroundColor(color);
			if (_hoursPicker != null)
				this._hoursPicker.SetForegroundColor(color);
			if (_minutesPicker != null)
				this._minutesPicker.SetForegroundColor(color);
			if (_ampmPicker != null)
				this._ampmPicker.SetForegroundColor(color);
		}

		public void SetSelectorColor(int color)
		{
			// The selector paint also draws this view's own lines in OnDraw, so it takes the new
			// colour as well.
			if (_selectorPaint != null)
				this._selectorPaint.Color = new Color(color);

			if (_yearsPicker != null)
				this._yearsPicker.SetSelectorColor(color);
			if (_monthsPicker != null)
				this._monthsPicker.SetSelectorColor(color);
			if (_daysPicker != null)
				this._daysPicker.SetSelectorColor(color);
			if (_hoursPicker != null)
				this._hoursPicker.SetSelectorColor(color);
			if (_minutesPicker != null)
				this._minutesPicker.SetSelectorColor(color);
			if (_ampmPicker != null)
				this._ampmPicker.SetSelectorColor(color);
		}

		/// <summary>
		/// The base constructor path and the constructor call this before the pickers exist, so
		/// each picker is checked for null.
		/// </summary>
		public override void SetBackgroundColor(global::Android.Graphics.Color color)
		{
			base.SetBackgroundColor(color);
			if (_yearsPicker != null)
				this._yearsPicker.SetBackgroundColor(color);
			if (_monthsPicker != null)
				this._monthsPicker.SetBackgroundColor(color);
			if (_daysPicker != null)
				this._daysPicker.SetBackgroundColor(color);
			if (_hoursPicker != null)
				this._hoursPicker.SetBackgroundColor(color);
			if (_minutesPicker != null)
				this._minutesPicker.SetBackgroundColor(color);
			if (_ampmPicker != null)
				this._ampmPicker.SetBackgroundColor(color);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int hPad = PaddingLeft + PaddingRight;
			int width = MeasureSpec.GetSize(widthMeasureSpec) - hPad;
			int height = MeasureSpec.GetSize(heightMeasureSpec);

			int widthMeasure = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
			int heightMesure = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost);

			// The button column width is the wider of the two buttons, and their heights are
			// stacked; each visible picker then adds its fixed width and raises h to the tallest
			// column.
			int w = 0;
			int h = 0;
			if (_noneButton != null && _noneButton.Visibility != ViewStates.Gone) 
			{
				_noneButton.Measure(widthMeasure, heightMesure);
				w = _noneButton.MeasuredWidth;
				h = _noneButton.MeasuredHeight;
			}
			if (_todayButton != null)
			{
				_todayButton.Measure(widthMeasure, heightMesure);
				w = Math.Max(_todayButton.MeasuredWidth, w);
				h += _todayButton.MeasuredHeight;
			}

			if (_yearsPicker.Visibility != ViewStates.Gone)
			{
				int pickerWidthMeasureSpec = MeasureSpec.MakeMeasureSpec(_yearsPickerWidth, MeasureSpecMode.Exactly);
				_yearsPicker.Measure(pickerWidthMeasureSpec, heightMesure);
				w += _yearsPickerWidth;
				h = Math.Max(_yearsPicker.MeasuredHeight, h);
			}
			if (_monthsPicker.Visibility != ViewStates.Gone)
			{
				int pickerWidthMeasureSpec = MeasureSpec.MakeMeasureSpec(_shortMontsPickerWidth, MeasureSpecMode.Exactly);
				_monthsPicker.Measure(pickerWidthMeasureSpec, heightMeasureSpec);
				w += _shortMontsPickerWidth;
				h = Math.Max(_monthsPicker.MeasuredHeight, h);
			}
			if (_daysPicker.Visibility != ViewStates.Gone)
			{
				int pw = ShowDayNames ? _daysPickerWidth : _pickerWidth;
				int pickerWidthMeasureSpec = MeasureSpec.MakeMeasureSpec(pw, MeasureSpecMode.Exactly);
				_daysPicker.Measure(pickerWidthMeasureSpec, heightMeasureSpec);
				w += pw;
				h = Math.Max(_daysPicker.MeasuredHeight, h);
			}

			int pickerWidthMeasureSpec2 = MeasureSpec.MakeMeasureSpec(_pickerWidth, MeasureSpecMode.Exactly);

			if (_hoursPicker.Visibility != ViewStates.Gone)
			{
				_hoursPicker.Measure(pickerWidthMeasureSpec2, heightMeasureSpec);
				w += _pickerWidth;
				h = Math.Max(_hoursPicker.MeasuredHeight, h);
			}
			
			if (_minutesPicker.Visibility != ViewStates.Gone)
			{
				_minutesPicker.Measure(pickerWidthMeasureSpec2, heightMeasureSpec);
				w += _pickerWidth;
				h = Math.Max(_minutesPicker.MeasuredHeight, h);
			}

			if (_ampmPicker.Visibility != ViewStates.Gone)
			{
				_ampmPicker.Measure(pickerWidthMeasureSpec2, heightMeasureSpec);
				w += _pickerWidth;
				h = Math.Max(_ampmPicker.MeasuredHeight, h);
			}

			// Width uses the full available size unless the mode is AtMost, which caps content
			// plus padding: content 600 with padding 20 under an AtMost limit of 1000 gives 620.
			// Height follows the same rule without padding.
			width = MeasureSpec.GetSize(widthMeasureSpec);
			if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.AtMost)
				width = Math.Min(w + hPad, width);

			if (MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.AtMost)
				height = Math.Min(h, height);

			SetMeasuredDimension(width, height);
		}
		
		/// <summary>
		/// Places visible columns left to right, centred in the space left after their widths and
		/// the padding; a gap of up to one picker width separates date and time only when both
		/// groups are visible.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int yearsPickerWidth = _yearsPicker.Visibility != ViewStates.Gone ? _yearsPicker.MeasuredWidth : 0;
			int monthsPickerWidth = _monthsPicker.Visibility != ViewStates.Gone ? _monthsPicker.MeasuredWidth : 0;
			int daysPickerWidth = _daysPicker.Visibility != ViewStates.Gone ? _daysPicker.MeasuredWidth : 0;
			int hoursPickerWidth = _hoursPicker.Visibility != ViewStates.Gone ? _hoursPicker.MeasuredWidth : 0;
			int minutesPickerWidth = _minutesPicker.Visibility != ViewStates.Gone ? _minutesPicker.MeasuredWidth : 0;
			int ampmPickerWidth = _ampmPicker.Visibility != ViewStates.Gone ? _ampmPicker.MeasuredWidth : 0;
			
			int buttonWidth = (_noneButton != null && _noneButton.Visibility != ViewStates.Gone) ? _noneButton.MeasuredWidth : 0;
			int todayButtonWidth = (_todayButton != null) ? _todayButton.MeasuredWidth : 0;

			int height = b - t;

			int leftPadding = this.PaddingLeft;
			int rightPadding = this.PaddingRight;

			int dateWidth = yearsPickerWidth + monthsPickerWidth + daysPickerWidth;
			int timeWidth = hoursPickerWidth + minutesPickerWidth + ampmPickerWidth;

			int availableWidth = r - l - dateWidth - timeWidth - leftPadding - rightPadding;

			int spaceWidth = (dateWidth > 0 && timeWidth > 0) ? Math.Min(availableWidth, this._pickerWidth) : 0;
			
			int noneButtonWidth = Math.Max(buttonWidth, todayButtonWidth);

			// Example with width 720, no padding, dates 300 and times 200: available is 220, the
			// gap is min(220, pickerWidth, e.g. 60) = 60, and x = (220 - 60) / 2 = 80. If a button
			// 100 wide is present, 60 is not more than 100, so the gap shrinks by 20 to 40 and x
			// becomes 0.
			int x = leftPadding + (availableWidth - spaceWidth) / 2;
			if (x < noneButtonWidth)
			{
				if (spaceWidth > noneButtonWidth)
				{
					spaceWidth -= noneButtonWidth;
				}
				else
				{
					spaceWidth -= (noneButtonWidth - x);
					x = 0;
				}
			}

			int right = x + yearsPickerWidth;
			if (yearsPickerWidth > 0)
				_yearsPicker.Layout(x, 0, right, height);

			x = right;
			right = x + monthsPickerWidth;
			if (monthsPickerWidth > 0)
				_monthsPicker.Layout(x, 0, right, height);

			x = right;
			right = x + daysPickerWidth;
			if (daysPickerWidth > 0)
				_daysPicker.Layout(x, 0, right, height);

			x = right + spaceWidth;
			right = x + hoursPickerWidth;
			if (hoursPickerWidth > 0)
				_hoursPicker.Layout(x, 0, right, height);

			x = right;
			right = x + minutesPickerWidth;
			if (minutesPickerWidth > 0)
				_minutesPicker.Layout(x, 0, right, height);

			x = right;
			right = x + ampmPickerWidth;
			if (ampmPickerWidth > 0)
				_ampmPicker.Layout(x, 0, right, height);
			
			// Buttons sit at the right edge in this view's own coordinates: None near the top,
			// with a scaled offset and extra height of two spaces, and Today against the bottom
			// edge.
			if (buttonWidth > 0)
			{
				var ypos = Platform.Scale(5);
				this._noneButton.Layout(r - l - noneButtonWidth - rightPadding, ypos, r - l - rightPadding, ypos + _noneButton.MeasuredHeight + 2 * _spaceWidth);
			}
			if (this._todayButton != null)
			{
				_todayButton.Layout(r - l - noneButtonWidth - rightPadding, b - t - 2 * _spaceWidth - _todayButton.MeasuredHeight, r - l - rightPadding, b - t);
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			// Lines use the selector bounds of the days column, or the hours column when only time
			// is shown, and span the whole inner width so the band crosses every column.
			Picker picker = Parts == ItemDateTimeParts.Time ? this._hoursPicker : this._daysPicker;
			if (picker != null)
			{
				int px = this.PaddingLeft;
				int py = this.Width - px - PaddingRight;
				// The half-pixel offset centres the 1-pixel stroke on a pixel row.
				float y = picker.SelectorTop + 0.5f;
				canvas.DrawLine(px, y, py, y, this._selectorPaint);
				y = picker.SelectorBottom + 0.5f;
				canvas.DrawLine(px, y, py, y, this._selectorPaint);
			}
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			// Consumes every touch that reaches this view, so touches on gaps between columns do
			// not pass to views behind it.
			return true;
		}

		private void OnSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
		{
			// Any user scroll turns a null value back into a date.
			this._isNull = false;
			if (sender == this._daysPicker)
			{
				int y = this._yearsPicker.SelectedIndex + Minimum.Year;
				int m = this._monthsPicker.SelectedIndex + 1;

				int daysInMonth = DateTime.DaysInMonth(y, m);
				// Days past the end of the month wrap. In a 28-day February, moving forward from
				// day 28 to index 28 jumps to day 1, and wrapping backward from day 1 (old index
				// 0) to index 30 lands on day 28.
				if (e.NewIndex >= daysInMonth)
				{
					this._daysPicker.SelectedIndex = e.OldIndex == 0 ? daysInMonth - 1 : 0;
				}
			}
			else if (sender == this._monthsPicker || sender == this._yearsPicker)
			{
				int y = this._yearsPicker.SelectedIndex + Minimum.Year;
				int d = this._daysPicker.SelectedIndex;
				int m = this._monthsPicker.SelectedIndex + 1;
				int daysInMonth = DateTime.DaysInMonth(y, m);
				// A month or year change clamps the day: 31 March becomes 28 February in a
				// non-leap year. Otherwise labels are reloaded because weekday names shift.
				if (d >= daysInMonth)
					this._daysPicker.SelectedIndex = daysInMonth - 1;
				else if (ShowDayNames)
					this._daysPicker.Reload(); //days picker must be realoaded because days in month changed
			}

			// Clamping uses whole DateTime values, so a time before Minimum or after Maximum is
			// replaced by that bound.
			DateTime date = this.GetDate();
			if (date < this.Minimum)
				this.SetDate(this.Minimum);
			else if (date > this.Maximum)
				this.SetDate(this.Maximum);
			this.ValueIsDirty = true;
		}

		private void OnButtonClick(object sender, EventArgs e)
		{
			if (sender == this._noneButton)
			{
				// None leaves the pickers unchanged and only flags the value as null; Done is
				// raised after either button.
				this.ValueIsDirty = !this._isNull;
				this._isNull = true;
			}
			if (sender == this._todayButton)
			{
				// Goes through the Date setter, which clears ValueIsDirty, so the flag is set
				// again afterwards.
				this.Date = DateTime.Now.AddMinutes(TimeIncrement - 1);
				this.ValueIsDirty = true;
			}

			var handler = this.Done;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// The year index is relative to Minimum.Year. In 12-hour mode 13:xx becomes hour index 1
		/// and AM/PM index 1. Minutes round down to a step, so 10:44 with step 15 becomes index 2.
		/// </summary>
		private void SetDate(DateTime date)
		{
			this._yearsPicker.SelectedIndex = date.Year - this.Minimum.Year;
			this._monthsPicker.SelectedIndex = date.Month - 1;
			this._daysPicker.SelectedIndex = date.Day - 1;
			this._hoursPicker.SelectedIndex = date.Hour % (this._ampmVisible ? 12 : 24);
			this._minutesPicker.SelectedIndex = date.Minute / TimeIncrement;
			this._ampmPicker.SelectedIndex = date.Hour < 12 ? 0 : 1;
		}

		/// <summary>
		/// The hour is the hour index plus 12 when PM is selected: the row labelled 12 gives 0 with
		/// AM and 12 with PM. Seconds are always 0, and the day must already be valid for the
		/// month, or the constructor throws.
		/// </summary>
		private DateTime GetDate()
		{
			DateTime d = DateTime.Now;
			int year = Parts == ItemDateTimeParts.Time ? d.Year : this._yearsPicker.SelectedIndex + this.Minimum.Year;
			int month = Parts == ItemDateTimeParts.Time ? d.Month : this._monthsPicker.SelectedIndex + 1;
			int day = Parts == ItemDateTimeParts.Time ? d.Day : this._daysPicker.SelectedIndex + 1;
			int h = Parts == ItemDateTimeParts.Date ? 0 : this._hoursPicker.SelectedIndex + (_ampmVisible ? this._ampmPicker.SelectedIndex * 12 : 0);
			int m = Parts == ItemDateTimeParts.Date ? 0 : this._minutesPicker.SelectedIndex * TimeIncrement;
			return new DateTime(year, month, day, h, m, 0, DateTimeKind.Local);
		}
	}
}
