/*
 * Builds a day/week calendar view group: a scrolling hour grid for timed appointments, with an
 * optional all-day strip and its label stacked above it, all fed from one IAppointmentDataSource.
 * The outer class forwards styling, date-range and data-source properties to both children,
 * re-raises their events with itself as sender, and mirrors one selected appointment across them
 * using a three-level notification flag. The hour grid recycles hour-row and appointment views
 * through caches, creating only those that intersect the scrolled viewport during layout, and lays
 * each day's appointments out as side-by-side collision groups. A long press on the grid starts a
 * drag that either places a placeholder for a new appointment or moves an existing one. While
 * dragging it auto-scrolls near the top and bottom and asks the host to page the date near the
 * sides. The all-day strip packs all-day events into list rows with one slot per visible day,
 * sorted by title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.InputMethodServices;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;

using Text = System.Text;
using Color = Android.Graphics.Color;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;
using Size = System.Drawing.Size;

using Renvaren.UI.MonoDroid.UltimateList;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Container that stacks the optional all-day strip and its label above the scrolling hour
	/// grid, and separates them with a one-pixel line drawn in Draw. The all-day views exist only
	/// while ShowAllDay is true.
	/// </summary>
	public class WeekCalendar : ViewGroup
	{
		WeekCalendarView _weekCalView;
		AllDayEventsView _allDayEventsView;
		TextView _allDayLabel;
		string _allDayText;
		Color _allDayTextColor;
		Color _separatorColor;
		Color _backgroundColor;
		Paint _allDayLinePaint;
		/// <summary>
		/// Data-source object of the current selection, shared by both children; changes are
		/// detected by reference, not by Equals.
		/// </summary>
		object _selectedItem;
		/// <summary>
		/// The limits are kept here as well as in the grid so that an all-day strip created later
		/// by ShowAllDay starts with the same range.
		/// </summary>
		DateTime? _minimumDate;
		DateTime? _maximumDate;

		/// <summary>
		/// The AllDayText and color setters run before any child exists, so they only store values.
		/// The all-day strip is not created here: ShowAllDay starts false, while the grid itself
		/// starts with its own ShowAllDay true and therefore draws all-day events inline.
		/// </summary>
		public WeekCalendar(Context context)
			: base(context)
		{
			AllDayText = "all-day";
			AllDayTextColor = Color.LightGray;
			SeparatorColor = Color.LightGray;

			_weekCalView = new WeekCalendarView(context);
			_weekCalView.DateChanged += OnDateChanged;
			_weekCalView.SelectionChanged += OnSelectionChanged;
			_weekCalView.AppointmentClicked += OnAppointmentClicked;
			_weekCalView.CreateNew += OnCreateNew;
			_weekCalView.CreateNewChangeDate += OnCreateNewChangeDate;
			_weekCalView.BeginDrag += OnBeginDrag;
			_weekCalView.DragEnded += OnDragEnded;
			AddView(_weekCalView);

			// Must come after the grid is created, because the SetBackgroundColor override
			// forwards the color to _weekCalView.
			SetBackgroundColor(Color.White);
		}

		/// <summary>
		/// Handlers are detached before the grid is disposed, so a late event from the child cannot
		/// reach this instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearAllDayViews();

				if (_weekCalView != null)
				{
					_weekCalView.DateChanged -= OnDateChanged;
					_weekCalView.SelectionChanged -= OnSelectionChanged;
					_weekCalView.AppointmentClicked -= OnAppointmentClicked;
					_weekCalView.CreateNew -= OnCreateNew;
					_weekCalView.CreateNewChangeDate -= OnCreateNewChangeDate;
					_weekCalView.BeginDrag -= OnBeginDrag;
					_weekCalView.DragEnded -= OnDragEnded;
					RemoveView(_weekCalView);
					_weekCalView.Dispose();
					_weekCalView = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Shared by ShowAllDay(false) and Dispose. It unhooks, removes and disposes the label, the
		/// all-day list and the separator paint, and nulls each field; ShowAllDay's getter and the
		/// measure, layout and draw code test those fields for null.
		/// </summary>
		void ClearAllDayViews()
		{
			if (_allDayLabel != null)
			{
				RemoveView(_allDayLabel);
				_allDayLabel.Dispose();
				_allDayLabel = null;
			}
			if (_allDayEventsView != null)
			{
				_allDayEventsView.SelectionChanged -= OnSelectionChanged;
				_allDayEventsView.AppointmentClicked -= OnAppointmentClicked;
				RemoveView(_allDayEventsView);
				_allDayEventsView.Dispose();
				_allDayEventsView = null;
			}
			if (_allDayLinePaint != null)
			{
				_allDayLinePaint.Dispose();
				_allDayLinePaint = null;
			}
		}

		/// <summary>
		/// This handler and the five after it re-raise the child's event with this container as
		/// sender, passing the child's arguments through unchanged.
		/// </summary>
		void OnDateChanged(object sender, EventArgs e)
		{
			if (DateChanged != null)
			{
				DateChanged(this, e);
			}
		}

		/// <summary>
		/// Reads the new selection from whichever child raised the event, then pushes it to both
		/// children so the other one clears or changes its own highlight.
		/// </summary>
		void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object item = null;
			if (sender is WeekCalendarView)
			{
				item = ((WeekCalendarView)sender).SelectedItem;
			}
			else if (sender is AllDayEventsView)
			{
				item = ((AllDayEventsView)sender).SelectedItem;
			}
			// The child's notify level is passed on. Only a Public change reaches the outer
			// SelectionChanged; Internal (a tap on empty space) just syncs the children.
			SetSelectedItem(item, e.Notify);
		}

		void OnAppointmentClicked(object sender, EventArgs e)
		{
			if (AppointmentClicked != null)
			{
				AppointmentClicked(this, e);
			}
		}

		void OnCreateNew(object sender, CreateNewArgs e)
		{
			if (CreateNew != null)
			{
				CreateNew(this, e);
			}
		}

		void OnCreateNewChangeDate(object sender, CreateNewChangeDateEventArgs e)
		{
			if (CreateNewChangeDate != null)
			{
				CreateNewChangeDate(this, e);
			}
		}

		void OnBeginDrag(object sender, BeginDragEventArgs e)
		{
			if (BeginDrag != null)
			{
				BeginDrag(this, e);
			}
		}

		void OnDragEnded(object sender, DragEndedEventArgs e)
		{
			if (DragEnded != null)
			{
				DragEnded(this, e);
			}
		}

		/// <summary>
		/// Children are updated through their SelectedItem setters, which use NotifySelection.No,
		/// so this call never re-enters OnSelectionChanged.
		/// </summary>
		void SetSelectedItem(object item, NotifySelection notify)
		{
			// Reference comparison: passing the same object again still updates the children but
			// raises no event.
			bool changed = !object.ReferenceEquals(_selectedItem, item);
			_selectedItem = item;
			_weekCalView.SelectedItem = item;
			if (_allDayEventsView != null)
			{
				_allDayEventsView.SelectedItem = item;
			}

			// No is used by the SelectedItem setter and Internal by taps on empty space, so only a
			// user tap on an appointment raises the public event.
			if (changed && notify == NotifySelection.Public)
			{
				if (SelectionChanged != null)
				{
					SelectionChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Bounds in the parent's coordinates; for grid children these are content coordinates,
		/// which are compared with the scrolled viewport to decide visibility.
		/// </summary>
		static Rectangle GetViewRect(View view)
		{
			return new Rectangle(view.Left, view.Top, view.Width, view.Height);
		}

		#region public properties
		public Color NonBusinessBackgroundColor
		{
			get
			{
				return _weekCalView.NonBusinessBackgroundColor;
			}
			set
			{
				_weekCalView.NonBusinessBackgroundColor = value;
			}
		}

		public Color HourTextColor
		{
			get
			{
				return _weekCalView.HourTextColor;
			}
			set
			{
				_weekCalView.HourTextColor = value;
			}
		}

		public Color AmPmTextColor
		{
			get
			{
				return _weekCalView.AmPmTextColor;
			}
			set
			{
				_weekCalView.AmPmTextColor = value;
			}
		}

		public Color DaySeparatorColor
		{
			get
			{
				return _weekCalView.DaySeparatorColor;
			}
			set
			{
				_weekCalView.DaySeparatorColor = value;
			}
		}

		public Color HourSeparatorColor
		{
			get
			{
				return _weekCalView.HourSeparatorColor;
			}
			set
			{
				_weekCalView.HourSeparatorColor = value;
			}
		}

		public Color HalfHourSeparatorColor
		{
			get
			{
				return _weekCalView.HalfHourSeparatorColor;
			}
			set
			{
				_weekCalView.HalfHourSeparatorColor = value;
			}
		}

		public Color AllDayTextColor
		{
			get
			{
				return _allDayTextColor;
			}
			set
			{
				_allDayTextColor = value;
				if (_allDayLabel != null)
				{
					_allDayLabel.SetTextColor(value);
				}
			}
		}

		/// <summary>
		/// The value is read when ShowAllDay creates the separator paint; here it only triggers a
		/// redraw while the strip exists.
		/// </summary>
		public Color SeparatorColor
		{
			get
			{
				return _separatorColor;
			}
			set
			{
				_separatorColor = value;
				if (_allDayEventsView != null)
				{
					Invalidate();
				}
			}
		}

		public SeparatorStyle DaySeparatorStyle
		{
			get
			{
				return _weekCalView.DaySeparatorStyle;
			}
			set
			{
				_weekCalView.DaySeparatorStyle = value;
			}
		}

		public bool IsDayCalendar
		{
			get
			{
				return _weekCalView.IsDayCalendar;
			}
			set
			{
				_weekCalView.IsDayCalendar = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.IsDayCalendar = value;
				}
			}
		}

		/// <summary>
		/// The grid clamps the value to 1..7 and resets AllowedDays to All. Both are therefore read
		/// back from the grid, not copied from value, before being handed to the strip.
		/// </summary>
		public int VisibleDays
		{
			get
			{
				return _weekCalView.VisibleDays;
			}
			set
			{
				_weekCalView.VisibleDays = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.VisibleDays = _weekCalView.VisibleDays;
					_allDayEventsView.AllowedDays = _weekCalView.AllowedDays;
				}
			}
		}

		/// <summary>
		/// The grid setter recomputes VisibleDays as the number of set weekday bits, so both values
		/// are copied to the strip afterwards.
		/// </summary>
		public WeekDay AllowedDays
		{
			get
			{
				return _weekCalView.AllowedDays;
			}
			set
			{
				_weekCalView.AllowedDays = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.VisibleDays = _weekCalView.VisibleDays;
					_allDayEventsView.AllowedDays = _weekCalView.AllowedDays;
				}
			}
		}

		/// <summary>
		/// The grid raises DateChanged on a real change, and that event bubbles out through
		/// OnDateChanged.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return _weekCalView.Date;
			}
			set
			{
				_weekCalView.Date = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.Date = value;
				}
			}
		}

		public event EventHandler DateChanged;

		/// <summary>
		/// Both children reload their appointments from the new source; the layout request resizes
		/// the all-day strip to its new row count.
		/// </summary>
		public IAppointmentDataSource DataSource
		{
			get
			{
				return _weekCalView.DataSource;
			}
			set
			{
				_weekCalView.DataSource = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.CalendarDataSource = value;
				}
				RequestLayout();
				Invalidate();
			}
		}

		public event EventHandler SelectionChanged;

		public event EventHandler AppointmentClicked;

		public event EventHandler<CreateNewArgs> CreateNew;

		public string CreateNewTitleFormat
		{
			get
			{
				return _weekCalView.CreateNewTitleFormat;
			}
			set
			{
				_weekCalView.CreateNewTitleFormat = value;
			}
		}

		public AppointmentDrawingAttributes CreateNewDrawingAttributes
		{
			get
			{
				return _weekCalView.CreateNewDrawingAttributes;
			}
			set
			{
				_weekCalView.CreateNewDrawingAttributes = value;
			}
		}

		public TimeInterval CreateNewTimeInterval
		{
			get
			{
				return _weekCalView.CreateNewTimeInterval;
			}
			set
			{
				_weekCalView.CreateNewTimeInterval = value;
			}
		}

		public event EventHandler<CreateNewChangeDateEventArgs> CreateNewChangeDate;

		public event EventHandler<BeginDragEventArgs> BeginDrag;

		public event EventHandler<DragEndedEventArgs> DragEnded;

		/// <summary>
		/// Programmatic selection uses NotifySelection.No, so setting it never raises
		/// SelectionChanged.
		/// </summary>
		public object SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			set
			{
				SetSelectedItem(value, NotifySelection.No);
			}
		}

		/// <summary>
		/// The getter reports whether the strip exists. In the setter the grid's flag is inverted:
		/// while the strip shows all-day events, the grid leaves them out of its columns.
		/// </summary>
		public bool ShowAllDay
		{
			get
			{
				return _allDayEventsView != null;
			}
			set
			{
				// Turning the strip off clears it and lets the grid draw all-day events again.
				// Turning it on twice does not create a second strip.
				_weekCalView.ShowAllDay = !value;
				if (!value)
				{
					ClearAllDayViews();
				}
				else if (value && _allDayEventsView == null)
				{
					// The new strip copies the grid's current days, date, source and limits,
					// because it only learns later changes through these setters.
					_allDayEventsView = new AllDayEventsView(Context) 
						{
							IsDayCalendar = _weekCalView.IsDayCalendar,
							VisibleDays = _weekCalView.VisibleDays,
							AllowedDays = _weekCalView.AllowedDays,
							Date = _weekCalView.Date,
							CalendarDataSource = _weekCalView.DataSource,
							MinimumDate = MinimumDate,
							MaximumDate = MaximumDate
						};
					_allDayEventsView.SetBackgroundColor(_backgroundColor);
					_allDayEventsView.SelectionChanged += OnSelectionChanged;
					_allDayEventsView.AppointmentClicked += OnAppointmentClicked;
					AddView(_allDayEventsView);

					_allDayLabel = new TextView(Context)
						{
							Text = AllDayText,
							Gravity = GravityFlags.Right
						};
					_allDayLabel.SetBackgroundColor(_backgroundColor);
					_allDayLabel.SetTextColor(AllDayTextColor);
					_allDayLabel.SetTextSize(ComplexUnitType.Sp, 10f);
					_allDayLabel.SetSingleLine();
					_allDayLabel.Ellipsize = TextUtils.TruncateAt.End;
					AddView(_allDayLabel);

					// Stroke paint for the line under the strip; its color is taken from
					// SeparatorColor only at this point.
					_allDayLinePaint = new Paint();
					_allDayLinePaint.Color = SeparatorColor;
					_allDayLinePaint.SetStyle(Paint.Style.Stroke);
				}
			}
		}

		/// <summary>
		/// Null is stored as an empty string, so the label never receives null text.
		/// </summary>
		public string AllDayText
		{
			get
			{
				return _allDayText;
			}
			set
			{
				_allDayText = value ?? string.Empty;
				if (_allDayLabel != null)
				{
					_allDayLabel.Text = _allDayText;
				}
			}
		}

		public DateTime? MinimumDate
		{
			get
			{
				return _minimumDate;
			}
			set
			{
				_minimumDate = value;
				_weekCalView.MinimumDate = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.MinimumDate = _minimumDate;
				}
			}
		}

		public DateTime? MaximumDate
		{
			get
			{
				return _maximumDate;
			}
			set
			{
				_maximumDate = value;
				_weekCalView.MaximumDate = value;
				if (_allDayEventsView != null)
				{
					_allDayEventsView.MaximumDate = _maximumDate;
				}
			}
		}

		public bool NonBusinessHoursEnabled
		{
			get
			{
				return _weekCalView.NonBusinessHoursEnabled;
			}
			set
			{
				_weekCalView.NonBusinessHoursEnabled = value;
			}
		}
		#endregion

		#region public methods
		public void ScrollToHour(int hour)
		{
			_weekCalView.ScrollToHour(hour);
		}

		/// <summary>
		/// Refreshes the strip first and then the grid. Each clears its own selection as part of
		/// the refresh.
		/// </summary>
		public void UpdateDataSourceEvents()
		{
			if (_allDayEventsView != null)
			{
				_allDayEventsView.UpdateDataSourceEvents();
			}
			_weekCalView.UpdateDataSourceEvents();
		}

		public void SetBusinessHours(int startMinute, int endMinute)
		{
			_weekCalView.SetBusinessHours(startMinute, endMinute);
		}
		#endregion

		#region View overrides
		/// <summary>
		/// The color is stored so an all-day strip and label created later by ShowAllDay get the
		/// same background.
		/// </summary>
		public override void SetBackgroundColor(Color color)
		{
			_backgroundColor = color;
			base.SetBackgroundColor(color);
			_weekCalView.SetBackgroundColor(color);
			if (_allDayEventsView != null)
			{
				_allDayEventsView.SetBackgroundColor(color);
			}
			if (_allDayLabel != null)
			{
				_allDayLabel.SetBackgroundColor(color);
			}
		}

		/// <summary>
		/// Takes the whole height offered. The strip is measured first, capped at three and a half
		/// times Platform.Scale(22) or the full height, and the grid gets the remainder minus one
		/// pixel for the separator line.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			int weekCalViewHeight = height;

			if (_allDayEventsView != null)
			{
				// The same AtMost spec limits the label, so neither child can grow past the cap.
				int maxAllDayHeightMeasureSpec = MeasureSpec.MakeMeasureSpec(Math.Min((int)(Platform.Scale(22) * 3.5f), height), MeasureSpecMode.AtMost);
				_allDayEventsView.Measure(widthMeasureSpec, maxAllDayHeightMeasureSpec);

				int labelHeight = 0;
				if (_allDayLabel != null)
				{
					// The label is exactly the hour-title column (one eighth of the width) minus 3
					// pixels, so it sits over the title column and leaves the day columns of the
					// strip visible.
					int width = GetTitleWidth(MeasureSpec.GetSize(widthMeasureSpec), true) - 3;
					_allDayLabel.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), maxAllDayHeightMeasureSpec);
					labelHeight = _allDayLabel.MeasuredHeight;
				}

				// Example: height 800, strip measured 55 and label 20 gives a grid height of 800 -
				// (55 + 1) = 744.
				weekCalViewHeight -= Math.Max(_allDayEventsView.MeasuredHeight, labelHeight) + 1;
			}

			_weekCalView.Measure(
				widthMeasureSpec,
				MeasureSpec.MakeMeasureSpec(weekCalViewHeight, MeasureSpecMode.Exactly));

			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), height);
		}

		/// <summary>
		/// Both the strip and the label are placed at the top-left, with the label overlapping the
		/// strip's title column; the grid starts below the taller of the two.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int width = r - l;
			int allDayHeight = 0;

			if (_allDayEventsView != null)
			{
				allDayHeight = _allDayEventsView.MeasuredHeight;
				_allDayEventsView.Layout(0, 0, width, allDayHeight);
			}
			if (_allDayLabel != null)
			{
				int labelHeight = _allDayLabel.MeasuredHeight;
				_allDayLabel.Layout(0, 0, _allDayLabel.MeasuredWidth, labelHeight);
				// The extra pixel is the gap where Draw paints the separator line; it is added
				// only when the label exists.
				allDayHeight = Math.Max(allDayHeight, labelHeight) + 1;
			}

			// The grid fills the rest of the height, matching the Exactly height given to it in
			// OnMeasure.
			_weekCalView.Layout(0, allDayHeight, width, b - t);
		}

		/// <summary>
		/// The line is drawn after the children, half a pixel below the lower of the strip's and
		/// the label's bottoms, so a one-pixel stroke fills the gap left in OnLayout. It uses
		/// _allDayLabel whenever the strip exists, because ShowAllDay creates both together.
		/// </summary>
		public override void Draw(Canvas canvas)
		{
			base.Draw(canvas);

			if (_allDayEventsView != null)
			{
				float top = Math.Max(_allDayEventsView.Bottom, _allDayLabel.Bottom) + 0.5f;
				canvas.DrawLine(0, top, Width, top, _allDayLinePaint);
			}
		}
		#endregion

		#region static utils
		/// <summary>
		/// Width of the hour-label column: one eighth of the width, or 0 without hour labels.
		/// Example: 720 gives 90.
		/// </summary>
		public static int GetTitleWidth(int width, bool showHours)
		{
			if (!showHours)
			{
				return 0;
			}
			return width / 8;
		}

		/// <summary>
		/// Equal integer share of what remains after the title column. Example: width 720, hours
		/// shown, 7 days gives (720 - 90) / 7 = 90; any remainder pixels stay unused at the right.
		/// </summary>
		public static int GetColumnWidth(int width, bool showHours, int visibleDays)
		{
			return (width - GetTitleWidth(width, showHours)) / visibleDays;
		}

		/// <summary>
		/// All-day means the start is exactly midnight (seconds included), the span is positive,
		/// and the end is midnight or 23:59:59. Example: Mon 00:00 to Tue 00:00 and Mon 00:00 to
		/// Mon 23:59:59 qualify; Mon 00:00 to Mon 12:00 does not.
		/// </summary>
		internal static bool IsAllDayEvent(DateTime start, DateTime end)
		{
			if (start.Hour == 0 && start.Minute == 0 && start.Second == 0)
			{
				TimeSpan span = end - start;
				if (span.TotalHours > 0)
				{
					return (end.Hour == 0 && end.Minute == 0 && end.Second == 0) ||
						(end.Hour == 23 && end.Minute == 59 && end.Second == 59);
				}
			}
			return false;
		}
		#endregion

		/// <summary>
		/// ToNext is true when the drag point lies right of the hour-title column, that is, when
		/// the next page is requested.
		/// </summary>
		public class CreateNewChangeDateEventArgs : EventArgs
		{
			public bool ToNext { get; set; }
		}

		/// <summary>WeekCalendarView bunching other views together for day/week views.</summary>
		/// <remarks>
		/// Scrollable view holding the hour rows and the overlay views for appointments.
		/// Views are cached, as it is expensive to call native Android views constructors.
		/// </remarks>
		class WeekCalendarView : ScrollView, GestureDetector.IOnGestureListener
		{
			#region private fields
			#region reusable views
			/// <summary>
			/// Draws one hour row of the grid: non-business shading, masked columns outside the
			/// date limits, the hour line, the dashed half-hour line, day separators and the hour
			/// label. Instances are cached and reused, so every drawing input is a settable
			/// property.
			/// </summary>
			class HourRowView : View
			{
				/// <summary>
				/// Full through Thirdquartes are consecutive, and the grid selects one as Full plus
				/// minute / 15. Minute 0 gives Full, 15 Quarter, 30 Half, 45 Thirdquartes.
				/// </summary>
				public enum Highlight
				{
					None,
					Full,
					Quarter,
					Half,
					Thirdquartes
				}

				Paint _paint;
				Paint _dashPaint;
				int _textHeight;
				int _hour;
				bool _ampm;
				int _realVisibleDays;
				Highlight _highlight;

				public Color NonBusinessBackgroundColor { get; set; }

				public Color HourTextColor { get; set; }

				public Color AmPmTextColor { get; set; }

				public Color? DaySeparatorColor { get; set; }
				public Color? HourSeparatorColor { get; set; }
				public Color? HalfHourSeparatorColor { get; set; }
				public SeparatorStyle DaySeparatorStyle { get; set; }

				public Highlight HighlightHour
				{
					get
					{
						return _highlight;
					}
					set
					{
						if (_highlight != value)
						{
							_highlight = value;
							Invalidate();
						}
					}
				}

				public int Hour
				{
					get
					{
						return _hour;
					}
					set
					{
						if (_hour != value)
						{
							_hour = value;
							Invalidate();
						}
					}
				}

				public int BusinessStart { get; set; }

				public int BusinessEnd { get; set; }

				public int BackgroundMask { get; set; }

				/// <summary>
				/// Text height is the rounded-up font spacing, at least 3 and forced odd so that
				/// half of it is a whole pixel. It must follow the same formula as the grid
				/// constructor, otherwise the rows and the appointment rectangles drift apart.
				/// </summary>
				public float TextSize
				{
					get
					{
						return _paint.TextSize;
					}
					set
					{
						if (_paint.TextSize != value)
						{
							_paint.TextSize = value;
							// Example: font spacing 16.2 gives 17, which is already odd; 16 would
							// become 17.
							_textHeight = Math.Max(3, (int)Math.Ceiling(_paint.FontSpacing));
							if (_textHeight % 2 == 0)
							{
								_textHeight++;
							}
							Invalidate();
						}
					}
				}

				public int RealVisibleDays
				{
					get
					{
						return _realVisibleDays;
					}
					set
					{
						if (_realVisibleDays != value)
						{
							_realVisibleDays = value;
							Invalidate();
						}
					}
				}

				public bool DrawMinorLine { get; set; }

				public bool ShowHours { get; set; }

				/// <summary>
				/// The 12-hour mode is decided once per view, by checking whether the current short
				/// time string contains the culture's AM or PM designator.
				/// </summary>
				public HourRowView(Context context)
					: base(context)
				{
					DrawMinorLine = true;
					ShowHours = true;

					_paint = new Paint(PaintFlags.AntiAlias | PaintFlags.SubpixelText);
					// Starting from a tiny size ensures that the grid's first TextSize assignment
					// differs, so the setter computes _textHeight.
					_paint.TextSize = 0.01f;
					_paint.SetTypeface(FontFactory.Default);

					_dashPaint = new Paint();
					_dashPaint.AntiAlias = true;
					_dashPaint.Color = Color.LightGray;
					_dashPaint.SetStyle(Paint.Style.Stroke);
					_dashPaint.SetPathEffect(new DashPathEffect(new float[] { 1, 1 }, 2));

					// The test uses the current culture at construction time; a culture change
					// later does not affect views already created.
					DateTimeFormatInfo info = DateTimeFormatInfo.CurrentInfo;
					string time = DateTime.Now.ToShortTimeString();
					_ampm = (!string.IsNullOrEmpty(info.AMDesignator) && time.Contains(info.AMDesignator))
						|| (!string.IsNullOrEmpty(info.PMDesignator) && time.Contains(info.PMDesignator));
				}

				public HourRowView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

				protected override void Dispose(bool disposing)
				{
					if (disposing)
					{
						if (_paint != null)
						{
							_paint.Dispose();
							_paint = null;
						}
						if (_dashPaint != null)
						{
							_dashPaint.Dispose();
							_dashPaint = null;
						}
					}
					base.Dispose(disposing);
				}

				/// <summary>
				/// Rows are drawn in the view's own coordinates. The hour line sits at half the
				/// text height, which matches the grid's _hourOffset.
				/// </summary>
				protected override void OnDraw(Canvas canvas)
				{
					base.OnDraw(canvas);

					float titleWidth = WeekCalendar.GetTitleWidth(Width, ShowHours);
					float columnWidth = WeekCalendar.GetColumnWidth(Width, ShowHours, RealVisibleDays);

					_paint.SetStyle(Paint.Style.Fill);
					_paint.Color = NonBusinessBackgroundColor;
					// Bit (RealVisibleDays - 1) belongs to the leftmost column and bit 0 to the
					// rightmost, because the loop counts down while the rectangle moves right.
					// Example: 3 columns with mask 4 shade only the first column.
					if (BackgroundMask != 0)
					{
						RectangleF rect = new RectangleF(titleWidth, 0, columnWidth, Height);
						for (int i = RealVisibleDays; i > 0; i--)
						{
							if ((BackgroundMask & (1 << (i - 1))) != 0)
							{
								canvas.DrawRect(rect.Left, rect.Top, rect.Right, rect.Bottom, _paint);
							}
							rect.Offset(columnWidth, 0);
						}
					}

					// Uses the same formulas as the grid's _hourOffset and _rowHeight, so the row
					// height and the position of the line agree with the appointment layout.
					float lineY = _textHeight / 2 + 0.5f;
					int rowHeight = _textHeight * 4 + 2;

					float actualStart = lineY * 60 / rowHeight;
					float start = Hour * 60 - actualStart;
					RectangleF r = new RectangleF(titleWidth, 0, columnWidth * RealVisibleDays, Height);
					// Shades above business start. If the start falls inside this row, only the
					// part above it is shaded. Example: business start 480 and row start 472.7
					// give a height of (480 - 472.7) * 70 / 60, about 8.5 px, down to the hour
					// line.
					if (Math.Max(start, 0) < BusinessStart)
					{
						if (start + 60 > BusinessStart)
						{
							r.Height = (BusinessStart - start) * rowHeight / 60;
						}
						canvas.DrawRect(r.Left, r.Top, r.Right, r.Bottom, _paint);
					}
					// Shades below business end. When the end falls inside this row, the
					// rectangle's top moves down to it; 1440 caps the row at the end of the day.
					if (Math.Min(start + 60, 1440) > BusinessEnd)
					{
						if (start < BusinessEnd)
						{
							float y = (BusinessEnd - start) * rowHeight / 60;
							r.Y += y;
							r.Height -= y;
						}
						canvas.DrawRect(r.Left, r.Top, r.Right, r.Bottom, _paint);
					}

					_paint.SetStyle(Paint.Style.Stroke);
					// Right end of the horizontal lines, after the last whole column; pixels lost
					// to integer column division stay blank.
					float x = titleWidth + columnWidth * RealVisibleDays;
					if (HourSeparatorColor.HasValue)
					{
						_paint.Color = (Color)HourSeparatorColor;
						canvas.DrawLine(titleWidth, lineY, x, lineY, _paint);
					}

					if (DrawMinorLine)
					{
						if (HalfHourSeparatorColor.HasValue)
						{
							_dashPaint.Color = (Color)HalfHourSeparatorColor;
							// The dashed line sits halfway down the view; for a full row that is
							// the half hour.
							lineY += Height / 2;
							using (Path path = new Path())
							{
								path.MoveTo(titleWidth, lineY);
								path.LineTo(x, lineY);
								canvas.DrawPath(path, _dashPaint);
							}
						}
					}

					// Draw vertical lines between visible days
					if (RealVisibleDays > 1)
					{
						if (DaySeparatorColor.HasValue)
						{
							float vertLineTop = Height;
							_paint.Color = (Color)DaySeparatorColor;
							// Thick draws 2-pixel separators and Thin 1-pixel ones; the width is
							// set back to 0 afterwards so the later text pass is unaffected.
							_paint.StrokeWidth = (DaySeparatorStyle == SeparatorStyle.Thick ? 2 : 1);
							float verticalLineX = titleWidth + columnWidth;
							for (int i = RealVisibleDays; i > 1; i--)
							{
								canvas.DrawLine(verticalLineX, 0, verticalLineX, vertLineTop, _paint);
								verticalLineX += columnWidth;
							}
							// Stroke width 0 is the hairline width used by the other strokes in
							// this method.
							_paint.StrokeWidth = 0;
						}
					}

					// Hour text
					if (ShowHours)
					{
						DateTimeFormatInfo info = DateTimeFormatInfo.CurrentInfo;
						// 24-hour mode prints "08:00" with the culture's time separator, while
						// 12-hour mode prints "08" followed by a separate AM/PM line.
						int maxHour = _ampm ? 12 : 24;
						string format = _ampm ? "{0:D2}" : "{0:D2}" + info.TimeSeparator + "00";

						float spacing = 2 * Context.Resources.DisplayMetrics.ScaledDensity;
						RectangleF titleHourRect = new RectangleF(2, 0, _ampm ? titleWidth / 2 - 2 : titleWidth - 4, _textHeight);
						RectangleF titleAmPmRect = new RectangleF(titleHourRect.Right, spacing, titleHourRect.Width, _textHeight);
						float textSize = _paint.TextSize - spacing;
						_paint.Color = HourTextColor;
						_paint.SetStyle(Paint.Style.FillAndStroke);
						_paint.FakeBoldText = HighlightHour != Highlight.None;
						// In 12-hour mode hour 0 and hour 12 both print as 12; the designator
						// below tells them apart.
						int h = _hour % maxHour;
						if (_ampm && h == 0)
						{
							h = 12;
						}
						string text = string.Format(format, h);
						TextDrawer.DrawText(canvas, text, titleHourRect, Paint.Align.Right, _paint);
						// While a drag highlights a quarter, ":15", ":30" or ":45" is drawn one
						// text height lower per quarter, with the full title width. Example: Half
						// gives quarter 2 and the text ":30".
						if (HighlightHour > Highlight.Full)
						{
							int quarter = HighlightHour - Highlight.Full;
							titleHourRect.Width = titleWidth - 4;
							titleHourRect.Offset(0, _textHeight * quarter);
							text = ":" + (quarter * 15);
							TextDrawer.DrawText(canvas, text, titleHourRect, Paint.Align.Right, _paint);
						}
						_paint.FakeBoldText = false;
						if (_ampm)
						{
							float textSizeMain = _paint.TextSize;
							// am/pm
							_paint.Color = AmPmTextColor;
							_paint.TextSize = textSize;
							// Hours 0-11 show the AM designator and 12-23 the PM designator, in a
							// slightly smaller text size.
							TextDrawer.DrawText(canvas, _hour < 12 ? info.AMDesignator : info.PMDesignator,
								titleAmPmRect, Paint.Align.Center, _paint);
							_paint.TextSize = textSizeMain;
						}
					}
				}
			}
			#endregion
			/// <summary>
			/// One laid-out appointment: its attributes plus one rectangle per day column it
			/// covers. A rectangle holds an EventView only while it intersects the viewport.
			/// </summary>
			class AppointmentItem
			{
				List<RectangleAndView> _rects;
				bool _selected;

				public EventAttributes Attributes { get; private set; }

				public AppointmentItem(EventAttributes appointmentAttributes)
				{
					Attributes = appointmentAttributes;
					_rects = new List<RectangleAndView>();
				}

				public List<RectangleAndView> Rectangles
				{
					get
					{
						return _rects;
					}
				}

				public void AddRectangle(Rectangle rect)
				{
					RectangleAndView r = new RectangleAndView
						{
							Rectangle = rect,
							View = null
						};
					_rects.Add(r);
				}

				/// <summary>
				/// Returns every bound view to the cache and drops all rectangles. Layout calls it
				/// before recomputing, so no view is bound to a stale rectangle.
				/// </summary>
				public void Reset(EventViewCache<EventView> cache)
				{
					_rects.ForEach(r =>
						{
							if (r.View != null)
							{
								cache.AddToCache(r.View);
								r.View = null;
							}
						});
					_rects.Clear();
				}

				public bool Contains(int x, int y)
				{
					return _rects.Any(r => r.Rectangle.Contains(x, y));
				}

				/// <summary>
				/// Returns the view of the first rectangle containing the point, which is null if
				/// that rectangle currently has no view.
				/// </summary>
				public EventView PointToView(int x, int y)
				{
					foreach (RectangleAndView r in _rects)
					{
						if (r.Rectangle.Contains(x, y))
						{
							return r.View;
						}
					}
					return null;
				}

				public enum Order
				{
					First,
					Middle,
					Last
				}

				/// <summary>
				/// The first rectangle gives First and the last gives Last; a single rectangle also
				/// counts as Last. A view that is not found is reported as Middle.
				/// </summary>
				public Order GetViewOrder(EventView view)
				{
					Order order = Order.First;
					int i = 0;
					foreach (RectangleAndView r in _rects)
					{
						if (object.ReferenceEquals(r.View, view))
						{
							break;
						}
						i++;
						order = Order.Middle;
					}
					if (i == _rects.Count - 1)
					{
						order = Order.Last;
					}

					return order;
				}

				/// <summary>
				/// Sets the background alpha of the bound views: 64 marks the original while it is
				/// being dragged and 255 restores it.
				/// </summary>
				public void Dim(int alpha)
				{
					Rectangles.ForEach(rv =>
					{
						if (rv.View != null)
						{
							rv.View.SetBackgroundAlpha(alpha);
							rv.View.Invalidate();
						}
					});
				}

				/// <summary>
				/// Pushes the flag to the bound views. Views bound later copy it in OnLayout.
				/// </summary>
				public bool Selected
				{
					get
					{
						return _selected;
					}
					set
					{
						_selected = value;
						_rects.ForEach(r =>
						{
							if (r.View != null)
							{
								r.View.Selected = _selected;
							}
						});
					}
				}

				public class RectangleAndView
				{
					public Rectangle Rectangle { get; set; }

					public EventView View { get; set; }
				}
			}

			/// <summary>
			/// Pixel height of one hour. _hourOffset is the padding above the 0:00 line, so minute
			/// m of the day sits at _hourOffset + m * _rowHeight / 60.
			/// </summary>
			int _rowHeight;
			/// <summary>
			/// Half the odd text height, so an hour label can be centered on its line without
			/// clipping at the top.
			/// </summary>
			int _hourOffset;
			float _fontSize;

			Color _nonBusinessBackgroundColor;
			Color _hourTextColor;
			Color _ampmTextColor;
			Color _daySeparatorColor;
			Color _hourSeparatorColor;
			Color _halfHourSeparatorColor;
			SeparatorStyle _daySeparatorStyle;

			bool _isDay;
			int _visibleDays;
			WeekDay _allowedDays;

			DateTime _date;

			IAppointmentDataSource _dataSource;
			AppointmentItem _selectedItem;

			bool _showAllDay;

			/// <summary>
			/// One bit per column marking days outside MinimumDate/MaximumDate, in the layout
			/// described on HourRowView's OnDraw.
			/// </summary>
			int _rowBackgroundMask;

			/// <summary>
			/// Business hours in minutes of the day, kept in 0..1440 with start &lt;= end by
			/// SetBusinessHours.
			/// </summary>
			int _businessStart;
			int _businessEnd;

			/// <summary>
			/// True only while the base OnAttachedToWindow runs; ScrollTo ignores calls during that
			/// time.
			/// </summary>
			bool _attachingToWindow;

			/// <summary>
			/// Row views currently added to the layout, ordered from the top row to the bottom row;
			/// OnLayout relies on that order.
			/// </summary>
			List<HourRowView> _hourViewsOnScreen;
			EventViewCache<HourRowView> _hourViewsCache;

			List<AppointmentItem> _appointments;

			EventViewCache<EventView> _appointmentViewsCache;

			GestureDetector _gestureDetector;

			/// <summary>
			/// Floating view shown during a drag: the new-appointment placeholder, or a copy of the
			/// dragged appointment.
			/// </summary>
			EventView _dragAppointmentView;
			/// <summary>
			/// Null while creating a new appointment and set while moving an existing one; the
			/// Ended branch uses it to choose between the two.
			/// </summary>
			AppointmentItem _dragAppointmentItem;
			private Action _scrollTimer;
			private Action _changeDateTimer;
			/// <summary>
			/// Time of the last page-change request, used to allow at most one request per second.
			/// </summary>
			private DateTime _changeDateTimestamp = DateTime.MinValue;
			/// <summary>
			/// Distance from the view's top to the finger, subtracted from the touch Y so the view
			/// keeps its grip point.
			/// </summary>
			int _dragLocationOffsetY;
			/// <summary>
			/// Extra height added to the view's top when choosing the highlighted hour for
			/// multi-part appointments.
			/// </summary>
			int _dragHourOffsetY;
			DateTime _dragStartDate;
			bool _dragging;
			#endregion

			#region constructors/destructor
			/// <summary>
			/// Sets default colors and derives the row metrics from a 12-unit scaled font. All
			/// collections, caches and the gesture detector are created here, before any layout can
			/// use them.
			/// </summary>
			public WeekCalendarView(Context context)
				: base(context)
			{
				// The outer WeekCalendar constructor replaces this color through its
				// SetBackgroundColor override.
				this.SetBackgroundColor(Color.Red);

				_nonBusinessBackgroundColor = new Color(230, 230, 230);
				_hourTextColor = Color.Black;
				_ampmTextColor = Color.Gray;
				_daySeparatorColor = Color.White;
				_hourSeparatorColor = Color.Gray;
				_halfHourSeparatorColor = Color.LightGray;
				_daySeparatorStyle = SeparatorStyle.Thick;

				// Same formula as HourRowView.TextSize. Example: spacing 16.2 gives text height
				// 17, so _hourOffset is 8 and _rowHeight is 17 * 4 + 2 = 70.
				_fontSize = Platform.Scale(12);
				using (Paint paint = new Paint())
				{
					paint.TextSize = _fontSize;
					int textHeight = Math.Max(3, (int)Math.Ceiling(paint.FontSpacing));
					if (textHeight % 2 == 0)
					{
						textHeight++;
					}
					_hourOffset = textHeight / 2;
					_rowHeight = textHeight * 4 + 2;
				}

				// 24 rows plus the top padding and the bottom line strip. Example: 70 * 24 + 17 =
				// 1697 pixels.
				ContentSize = new Size(0, _rowHeight * 24 + (_hourOffset * 2 + 1));
				_isDay = true;
				_visibleDays = 7;
				_allowedDays = WeekDay.All;
				_date = DateTime.Now;
				_showAllDay = true;
				_businessStart = 0;
				_businessEnd = 1440;

				_hourViewsOnScreen = new List<HourRowView>();
				_hourViewsCache = new EventViewCache<HourRowView>(context);

				_appointments = new List<AppointmentItem>();
				_appointmentViewsCache = new EventViewCache<EventView>(context);

				CreateNewDrawingAttributes = new AppointmentDrawingAttributes()
					{
						BackgroundColor = (int)new Color(0xff, 0x36, 0x00, 0x80),
						BorderColor = (int)new Color(0x76, 0x19, 0x00), // dark red
						TextColor = (int)new Color(0x76, 0x19, 0x00),
						TextShadowColor = (int)new Color(0xff, 0x9a, 0x7f) // light red
					};
				CreateNewTimeInterval = TimeInterval.Minute;

				_gestureDetector = new GestureDetector(context, this);
			}

			/// <summary>
			/// Pending timers are removed first so no posted callback runs after disposal.
			/// Appointment views go back to the cache before the cache itself is disposed.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					// Both timer callbacks capture this instance and call ScrollTo and Post on it.
					StopScrollTimer();
					StopChangeDateTimer();
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						RemoveView(view);
						view.Dispose();
					}
					_hourViewsOnScreen.Clear();
					if (_hourViewsCache != null)
					{
						_hourViewsCache.Dispose();
					}
					_hourViewsCache = null;

					if (_appointmentViewsCache != null)
					{
						foreach (AppointmentItem appointment in _appointments)
						{
							appointment.Reset(_appointmentViewsCache);
						}
						_appointmentViewsCache.Dispose();
					}
					_appointments.Clear();
					_appointmentViewsCache = null;

					if (_dragAppointmentView != null)
					{
						RemoveView(_dragAppointmentView);
						_dragAppointmentView.Dispose();
						_dragAppointmentView = null;
					}
				}
				base.Dispose(disposing);
			}
			#endregion

			#region private methods
			/// <summary>
			/// Points are in content coordinates. The first match in the sorted list wins, so with
			/// overlaps the earlier-starting, shorter item is picked.
			/// </summary>
			AppointmentItem LocateAppointment(int x, int y)
			{
				foreach (AppointmentItem i in _appointments)
				{
					if (i.Contains(x, y))
					{
						return i;
					}
				}
				return null;
			}

			/// <summary>
			/// Converts a content point to a date and minute. X is clamped to the day columns and Y
			/// to the 0:00-24:00 range, so any point yields a date on the visible page.
			/// </summary>
			DateTime PointToDate(int x, int y)
			{
				int visibleDays = GetNumberOfVisibleDays(true);
				int titleWidth = GetTitleWidth(Width, true);
				int columnWidth = GetColumnWidth(Width, true, visibleDays);

				if (x < titleWidth)
				{
					x = titleWidth;
				}
				else if (x > Right)
				{
					x = Right;
				}

				int maxY = _hourOffset + 24 * _rowHeight;
				if (y < _hourOffset)
				{
					y = _hourOffset;
				}
				else if (y > maxY)
				{
					y = maxY;
				}

				// Integer division picks the column; points in the unused right remainder fall
				// back to the last column.
				int dayIndex = (x - titleWidth) / columnWidth;
				if (dayIndex >= visibleDays)
				{
					dayIndex = visibleDays - 1;
				}

				// With a weekday filter, column n is the nth allowed day from Date. Example: Date
				// Monday with Mon/Wed/Fri allowed maps column 1 to Wednesday, an offset of 2 days.
				if (!IsDayCalendar && AllowedDays != WeekDay.All)
				{
					DateTime d = Date.Date;
					for (int i = 0; i < 7; i++)
					{
						if ((((1 << (int)d.DayOfWeek) & (int)AllowedDays) != 0))
						{
							if (dayIndex == 0)
							{
								dayIndex = (d.Date - Date.Date).Days;
								break;
							}
							dayIndex--;
						}
						d = d.AddDays(1);
					}
				}

				// substract padding
				int minute = (y - _hourOffset) * 60 / _rowHeight;
				// The minute is (y - _hourOffset) * 60 / _rowHeight, capped so the bottom edge
				// stays on the same day. Example: row 70, offset 8 and y 603 give 595 * 60 / 70 =
				// 510, that is 8:30.
				if (minute >= 1440)
				{
					minute = 1439;
				}

				DateTime result = new DateTime(Date.Year, Date.Month, Date.Day);
				result = result.AddDays(dayIndex);
				result = result.AddMinutes(minute);
				return result;
			}

			/// <summary>
			/// Inverse of PointToDate. It returns the left edge of the date's column and the Y of
			/// its time, rounded to a pixel.
			/// </summary>
			Point DateToPoint(DateTime date)
			{
				int titleWidth = GetTitleWidth(Width, true);
				int columnWidth = GetColumnWidth(Width, true, GetNumberOfVisibleDays(true));

				// x
				int dayIndex = (date.Date - Date.Date).Days;
				// Counts the allowed days from Date up to the target, inclusive, minus one. A
				// target before the first allowed day is clamped to column 0.
				if (!IsDayCalendar && AllowedDays != WeekDay.All)
				{
					dayIndex = -1;
					for (DateTime d = Date.Date; d <= date.Date; d = d.AddDays(1))
					{
						if (((1 << (int)d.DayOfWeek) & (int)AllowedDays) != 0)
						{
							dayIndex++;
						}
					}
					if (dayIndex < 0)
					{
						dayIndex = 0;
					}
				}

				int x = titleWidth + dayIndex * columnWidth;
				// Example: 9:30 with row 70 and offset 8 gives 8 + round(70 * 9.5) = 673.
				int y = _hourOffset + (int)Math.Round(_rowHeight * date.TimeOfDay.TotalHours);
				return new Point(x, y);
			}

			/// <summary>
			/// Returns false without touching the message queue when no callback is set.
			/// </summary>
			bool RemoveCallbacksOrNothing(Action action)
			{
				return action != null && RemoveCallbacks(action);
			}

			void StopScrollTimer()
			{
				RemoveCallbacksOrNothing(_scrollTimer);
				_scrollTimer = null;
			}

			void StopChangeDateTimer()
			{
				RemoveCallbacksOrNothing(_changeDateTimer);
				_changeDateTimer = null;
			}

			/// <summary>
			/// Maps a data-source object to its AppointmentItem by reference and moves the Selected
			/// flags. Both the item's and the attributes' flags are updated, because the attributes
			/// can be shared with a drag copy.
			/// </summary>
			void SetSelectedItem(object item, NotifySelection notify)
			{
				bool changed = false;
				// The attributes flag is cleared first and set again on the final selection below,
				// so exactly one attributes object ends up marked.
				if (_selectedItem != null)
				{
					_selectedItem.Attributes.Selected = false;
				}
				if (item == null)
				{
					if (_selectedItem != null)
					{
						_selectedItem.Selected = false;
						_selectedItem = null;
						changed = true;
					}
				}
				else
				{
					// An object not present in the current page clears the selection instead of
					// being remembered.
					AppointmentItem i = null;
					foreach (AppointmentItem ii in _appointments)
					{
						if (ii.Attributes.Appointment == item)
						{
							i = ii;
							break;
						}
					}

					if (i != null)
					{
						if (!object.ReferenceEquals(i, _selectedItem))
						{
							// new appointment
							if (_selectedItem != null)
							{
								_selectedItem.Selected = false;
							}
							_selectedItem = i;
							_selectedItem.Selected = true;
							changed = true;
						}
					}
					else
					{
						// select none
						if (_selectedItem != null)
						{
							_selectedItem.Selected = false;
							_selectedItem = null;
							changed = true;
						}
					}
				}
				if (_selectedItem != null)
				{
					_selectedItem.Attributes.Selected = true;
				}

				// Public raises only on a real change, Internal raises always so the container can
				// clear the other child, and No never raises.
				if (changed && notify == NotifySelection.Public
					|| notify == NotifySelection.Internal)
				{
					if (SelectionChanged != null)
					{
						SelectionChangedEventArgs args = new SelectionChangedEventArgs
							{
								Notify = notify
							};
						SelectionChanged(this, args);
					}
				}
			}

			/// <summary>
			/// Runs the drag state machine on content coordinates. Began is called by OnLongPress,
			/// and Changed, Ended and Cancelled by OnTouchEvent while _dragging is set.
			/// </summary>
			void HandleLongPress(int x, int y, LongPressState state)
			{
				#region coordinates
				int lpX = x;
				int lpY = y;

				// Any pending auto-scroll stops on every call; the page timer survives only
				// Changed calls, so it can repeat while the finger stays at an edge.
				StopScrollTimer();
				if (state != LongPressState.Changed)
				{
					StopChangeDateTimer();
				}

				// Viewport in content coordinates, used for edge detection and visibility checks.
				Rectangle bounds = new Rectangle(ScrollX, ScrollY, Width, Height);
				#endregion

				#region Began
				if (state == LongPressState.Began)
				{
					#region get selected item
					// Clears the selection before the drag without raising the public event.
					SetSelectedItem(null, NotifySelection.Internal);

					AppointmentItem item = LocateAppointment(lpX, lpY);
					#endregion

					if (item == null)
					{
						#region no item - try create new
						// Creating needs a CreateNew subscriber. The placeholder is one row high,
						// and the finger is treated as its vertical middle by setting the grip
						// offset to half a row.
						if (CreateNew != null)
						{
							// ok we should show the create new appointment rectangle

							_dragLocationOffsetY = _rowHeight / 2; // default height of drag rectangle

							// create drag on empty space
							lpY = lpY - _dragLocationOffsetY;

							// A visible, reused placeholder just moves; a new one, or one scrolled
							// out of view, pops to draw attention.
							LayoutNewAnimation animation = LayoutNewAnimation.Move;
							if (_dragAppointmentView == null)
							{
								// get width of one column
								int colWidth = GetColumnWidth(Width, true, GetNumberOfVisibleDays(true));

								_dragAppointmentView = _appointmentViewsCache.GetCachedOrNew();
								_dragAppointmentView.Measure(
									MeasureSpec.MakeMeasureSpec(colWidth, MeasureSpecMode.Exactly),
									MeasureSpec.MakeMeasureSpec(_rowHeight, MeasureSpecMode.Exactly));
								_dragAppointmentView.Layout(0, 0, colWidth, _rowHeight);

								animation = LayoutNewAnimation.Pop;
							}
							else if (!bounds.IntersectsWith(GetViewRect(_dragAppointmentView)))
							{
								animation = LayoutNewAnimation.Pop;
							}
							_dragAppointmentView.AppointmentAttributes = new EventAttributes
								{
									DrawingAttributes = CreateNewDrawingAttributes
								};
							// AddViewInLayout adds the view without requesting a layout pass, so
							// the drag layout is not reset immediately.
							if (IndexOfChild(_dragAppointmentView) < 0)
							{
								AddAppointmentView(_dragAppointmentView, ChildCount);
							}
							// The date under the placeholder's top becomes its start and title.
							LayoutNewAppointment(lpX, lpY, PointToDate(lpX, lpY), animation);
							_dragging = true;
						}
						#endregion
					}
					else
					{
						#region try drag item
						// Moving needs a BeginDrag subscriber, which can cancel by setting Cancel
						// on the arguments.
						if (BeginDrag != null)
						{
							BeginDragEventArgs args = new BeginDragEventArgs
								{
									Item = item.Attributes.Appointment
								};
							BeginDrag(this, args);
							if (!args.Cancel)
							{
								EventView view = item.PointToView(lpX, lpY);
								// No view is bound at the touch point, so the drag is abandoned
								// and any leftover floating view is returned to the cache.
								if (view == null)
								{
									if (_dragAppointmentView != null)
									{
										_appointmentViewsCache.AddToCache(_dragAppointmentView);
										_dragAppointmentView = null;
									}
									_dragAppointmentItem = null;
									_dragging = false;
								}
								else
								{
									_dragAppointmentItem = item;

									Rectangle rect = GetViewRect(view);
									// The copy spans a full column even when collisions narrowed
									// the original, so it looks the same in any column it is
									// dragged to.
									rect.Width = GetColumnWidth(Width, true, GetNumberOfVisibleDays(true));

									if (_dragAppointmentView == null)
									{
										_dragAppointmentView = _appointmentViewsCache.GetCachedOrNew();
										_dragAppointmentView.Measure(
											MeasureSpec.MakeMeasureSpec(rect.Width, MeasureSpecMode.Exactly),
											MeasureSpec.MakeMeasureSpec(rect.Height, MeasureSpecMode.Exactly));
									}
									_dragAppointmentView.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
									_dragAppointmentView.AppointmentAttributes = view.AppointmentAttributes.Clone();
									_dragAppointmentView.SetContinuousEdges(ContinuousEdge.None);
									if (IndexOfChild(_dragAppointmentView) < 0)
									{
										AddAppointmentView(_dragAppointmentView, ChildCount);
									}

									_dragStartDate = PointToDate(lpX, lpY);
									// The start date and grip offset are taken before the copy is
									// repositioned. Ended uses the difference between the start
									// date and the release date as the move distance.
									_dragLocationOffsetY = lpY - _dragAppointmentView.Top;

									// hour offset for multipart view
									_dragHourOffsetY = 0;
									// For multi-day items the highlighted hour follows the part
									// being held: a middle part adds the grip offset and the last
									// part adds the view height.
									if (_dragAppointmentItem.Rectangles.Count > 1)
									{
										switch (_dragAppointmentItem.GetViewOrder(view))
										{
											case AppointmentItem.Order.Middle:
												_dragHourOffsetY = _dragLocationOffsetY;
												break;
											case AppointmentItem.Order.Last:
												_dragHourOffsetY = _dragAppointmentView.Height;
												break;
										}
									}

									lpX = _dragAppointmentView.Left;
									lpY = _dragAppointmentView.Top;
									LayoutNewAppointment(lpX, lpY, PointToDate(lpX, lpY), LayoutNewAnimation.Pop);
									// The original stays in place, dimmed, until Ended restores
									// it.
									_dragAppointmentItem.Dim(64);
									_dragging = true;
								}
							}
						}
						#endregion
					}

					if (_dragging)
					{
						// Keeps ancestors from taking the following move events, which would
						// otherwise end the drag.
						RequestDisallowInterceptTouchEvent(true);
					}
				}
				#endregion

				#region Changed
				else if (state == LongPressState.Changed)
				{
					// Handles edge paging first, then business-hour limits, auto-scroll and the
					// final reposition.
					if (_dragAppointmentView != null)
					{
						// check if long poll is changing day and check offsets to change day
						int titleW = GetTitleWidth(bounds.Width, true);
						bool shouldChangeDay = false;

						// The finger is in the hour-title column: page back unless MinimumDate
						// forbids it. The right-edge check below overrides this result.
						if (lpX < bounds.Left + titleW)
						{
							shouldChangeDay = !MinimumDate.HasValue;
							if (!shouldChangeDay)
							{
								shouldChangeDay = ShouldChangeDay(false);
							}
						}
						// The right zone is the smaller of the title width and half a column.
						if (lpX > bounds.Right - Math.Min(titleW, GetColumnWidth(bounds.Width, true, GetNumberOfVisibleDays(true)) / 2))
						{
							shouldChangeDay = !MaximumDate.HasValue;
							if (!shouldChangeDay)
							{
								shouldChangeDay = ShouldChangeDay(true);
							}
						}

						if (shouldChangeDay)
						{
							DateTime now = DateTime.Now;
							// The first request passes because the timestamp starts at
							// DateTime.MinValue; after that, requests are at least a second apart.
							if ((now - _changeDateTimestamp).TotalSeconds > 1)
							{
								StopChangeDateTimer();
								_changeDateTimestamp = now;
								// Returns false when nobody handles paging, in which case the drag
								// simply continues.
								if (OnCreateNewChangeDate(lpX, lpY))
								{
									LayoutNewAppointment(lpX, lpY, PointToDate(lpX, lpY), LayoutNewAnimation.Change);
									// Repeats the edge test every second at the captured point and
									// requests another page each time, re-arming itself while
									// _changeDateTimer is still set. StopChangeDateTimer ends the
									// loop.
									_changeDateTimer = delegate
										{
											if (lpX < bounds.Left + titleW)
											{
												shouldChangeDay = !MinimumDate.HasValue;
												if (!shouldChangeDay)
												{
													shouldChangeDay = ShouldChangeDay(false);
												}
											}
											if (lpX > bounds.Right - Math.Min(titleW, GetColumnWidth(bounds.Width, true, GetNumberOfVisibleDays(true)) / 2))
											{
												shouldChangeDay = !MaximumDate.HasValue;
												if (!shouldChangeDay)
												{
													shouldChangeDay = ShouldChangeDay(true);
												}
											}
											if (shouldChangeDay)
											{
												_changeDateTimestamp = DateTime.Now;
												OnCreateNewChangeDate(lpX, lpY);
												// The field is null once a later call has stopped
												// the timer, which ends the repetition.
												if (_changeDateTimer != null)
												{
													Post(delegate
														{
															PostDelayed(_changeDateTimer, 1000);
														});
												}
											}
										};
									PostDelayed(_changeDateTimer, 1000);
									// After a page change this move does no further positioning;
									// the next move event lays the view out again.
									return;
								}
							}
						}
						else
						{
							StopChangeDateTimer();
						}

						// skip not-allowd dates
						DateTime date = PointToDate(lpX, lpY).Date;

						// If the finger is over a day outside the limits, the view keeps its
						// current column and only moves vertically.
						if (MinimumDate != null && date < ((DateTime)MinimumDate).Date
							|| MaximumDate != null && date > ((DateTime)MaximumDate).Date)
						{
							lpX = _dragAppointmentView.Left;
						}

						int offset = ScrollY;
						int scrollBy = 0;
						// Business limits in content pixels, unbounded when non-business hours are
						// enabled or a limit is the day boundary. Example: start 480 with row 70
						// and offset 8 gives 8 + 480 * 24 * 70 / 1440 = 568.
						int businessStart = NonBusinessHoursEnabled || _businessStart == 0 ?
							int.MinValue : _hourOffset + _businessStart * 24 * _rowHeight / 1440;
						int businessEnd = NonBusinessHoursEnabled || _businessEnd == 1440 ?
							int.MaxValue : _hourOffset + _businessEnd * 24 * _rowHeight / 1440;

						// if out of business hours range, stop scrolling
						if (lpY >= businessStart && lpY < businessEnd)
						{
							// Auto-scroll works only with the finger inside business hours. Within
							// one row of the top edge, the content scrolls up by 10 pixels per row
							// of depth, at most down to offset 0. Example: 35 pixels deep with row
							// 70 scrolls 5 pixels.
							int top = bounds.Top + _rowHeight;
							if (lpY < top && offset > 0)
							{
								scrollBy = Math.Min(offset, Math.Max(0, (10 * (top - lpY)) / _rowHeight));
							}

							int bottom = bounds.Bottom - _rowHeight;
							int visibleY = offset + bounds.Height;
							if (lpY > bottom)
							{
								if (visibleY < ContentSize.Height)
								{
									// Near the bottom scrollBy is negative, which scrolls down; it
									// is bounded by the content still hidden below.
									scrollBy = Math.Max(visibleY - ContentSize.Height, Math.Min(0, (10 * (bottom - lpY)) / _rowHeight));
								}
							}
						}
						// compute offset - point coords in terms of list coordinates
						lpY = lpY - _dragLocationOffsetY;

						// check that drag view remains the business hours
						if (lpY < businessStart)
						{
							// The view's top is kept inside business hours.
							lpY = businessStart;
						}
						if (lpY > businessEnd)
						{
							lpY = businessEnd;
						}

						// Scrolls once now, and while content remains above, keeps scrolling
						// through a self-reposting callback. The callback stops at either end of
						// the content or when StopScrollTimer runs on the next touch.
						if (scrollBy != 0)
						{
							offset -= scrollBy;
							ScrollTo(0, offset);

							// Moving the point by the scrolled amount keeps the view under the
							// finger while the content moves.
							lpY -= scrollBy;
							if (offset > 0)
							{
								// Both offset and lpY are captured variables, so each tick
								// continues from the previous tick's values.
								_scrollTimer = delegate
									{
										offset -= scrollBy;

										lpY -= scrollBy;
										int h = offset + bounds.Height;
										if (h > ContentSize.Height)
										{
											lpY -= h - ContentSize.Height;
											offset = ContentSize.Height - bounds.Height;
											StopScrollTimer();
										}
										if (offset < 0)
										{
											lpY -= offset;
											offset = 0;
											StopScrollTimer();
										}
										ScrollTo(0, offset);
										LayoutNewAppointment(lpX, lpY, PointToDate(lpX, lpY), LayoutNewAnimation.No);
										if (_scrollTimer != null)
										{
											Post(_scrollTimer);
										}
									};
								Post(_scrollTimer);
							}
						}

						// Change only moves the view; the pop animation is used only when the drag
						// starts.
						LayoutNewAppointment(lpX, lpY, PointToDate(lpX, lpY), LayoutNewAnimation.Change);
					}
				}
				#endregion

				#region Ended
				else if (state == LongPressState.Ended)
				{
					// A drag that never created a floating view has nothing to finish; _dragging
					// is cleared either way.
					if (_dragAppointmentView != null)
					{
						if (_dragAppointmentItem == null)
						{
							#region create Appointment
							if (CreateNew != null)
							{
								// The release point becomes the view's top, limited to the allowed
								// dates and business hours, then snapped to CreateNewTimeInterval.
								lpY = lpY - _dragLocationOffsetY;
								DateTime date = ApplyLimitsToDate(PointToDate(lpX, lpY));
								// The placeholder is hidden from anything the CreateNew handler
								// triggers and then restored, so it stays on screen afterwards.
								EventView saveArg = _dragAppointmentView;
								_dragAppointmentView = null;
								CreateNewArgs args = new CreateNewArgs
									{
										Date = PrepareDate(date, (int)CreateNewTimeInterval)
									};
								CreateNew(this, args);
								_dragAppointmentView = saveArg;

								// The handler may change args.Date, so the placeholder is laid out
								// at the returned date, not at the release point.
								Point p = DateToPoint(args.Date);
								LayoutNewAppointment(p.X, p.Y, args.Date, LayoutNewAnimation.No);
							}
							#endregion
						}
						else
						{
							#region drag Appointment
							// The original is undimmed and the drag item cleared before the host
							// is told about the move.
							AppointmentItem appointmentItem = _dragAppointmentItem;
							_dragAppointmentItem.Dim(255);
							_dragAppointmentItem = null;
							// The move distance is the date under the release point minus the date
							// under the press point. Example: press Mon 9:10, release Tue 10:40
							// gives 1 day 1.5 hours; a 9:00-10:00 item becomes Tue 10:30 with a
							// 15-minute interval, then limited, and 11:30 as its end.
							if (DragEnded != null)
							{
								// we have to change appointment dates
								TimeSpan span = PointToDate(lpX, lpY) - _dragStartDate;

								// calculate new start datetime
								TimeSpan appSpan = appointmentItem.Attributes.End - appointmentItem.Attributes.Start;
								// Only the start is snapped and limited; the end keeps the
								// original duration.
								DateTime start = ApplyLimitsToDate(PrepareDate(appointmentItem.Attributes.Start.Add(span), (int)CreateNewTimeInterval));
								DateTime end = start + appSpan;

								DragEndedEventArgs args = new DragEndedEventArgs
									{
										Item = appointmentItem.Attributes.Appointment,
										Start = start,
										End = end
									};

								// point drag layouting
								DragEnded(this, args);

								// _dragging is cleared before the refresh, so
								// UpdateDataSourceEvents returns the floating view to the cache
								// and clears the hour highlights.
								_dragging = false;
								UpdateDataSourceEvents();
							}
							#endregion
						}
					}
					_dragging = false;
				}
				#endregion

				#region Canceled
				else if (state == LongPressState.Cancelled)
				{
					// Cancelling does not restore the dim on an item being moved; the floating
					// view goes back to the cache.
					if (_dragAppointmentView != null)
					{
						_appointmentViewsCache.AddToCache(_dragAppointmentView);
						_dragAppointmentView = null;
					}
					_dragAppointmentItem = null;
					_dragging = false;
				}
				#endregion
			}

			/// <summary>
			/// Raises CreateNewChangeDate and reports whether anyone handled it. Direction is
			/// decided by x compared with the title width.
			/// </summary>
			bool OnCreateNewChangeDate(int x, int y)
			{
				if (CreateNewChangeDate != null)
				{
					// The floating view is hidden while the handler runs, since changing the date
					// there triggers UpdateDataSourceEvents, and then restored.
					EventView viewArg = _dragAppointmentView;
					// prepare view for app coding
					_dragAppointmentView = null;
					CreateNewChangeDateEventArgs args = new CreateNewChangeDateEventArgs
						{
							ToNext = x > GetTitleWidth(Width, true)
						};
					CreateNewChangeDate(this, args);
					_dragAppointmentView = viewArg;
					return true;
				}
				return false;
			}

			/// <summary>
			/// Decides whether paging in a direction still reaches an allowed weekday inside the
			/// limits. A missing limit always allows paging.
			/// </summary>
			bool ShouldChangeDay(bool next)
			{
				bool result = false;
				if (next)
				{
					result = MaximumDate == null;
					if (!result)
					{
						int visibleDays = GetNumberOfVisibleDays(false);
						// With a weekday filter a page covers 7 calendar days, not the column
						// count.
						DateTime after = Date.Date.AddDays(visibleDays);
						DateTime max = ((DateTime)MaximumDate).Date;
						result = after <= max;
						// Near the maximum, the days past this page are scanned for an allowed
						// weekday. Example: Date Monday, maximum next Wednesday: with Mon-Fri
						// allowed next Monday qualifies, but with only weekends allowed paging is
						// refused.
						if (result && after.AddDays(7) > max)
						{
							// in business hours we can get past max and no other appointments are expected
							// slow implementation, but shoudn't make problem, because it will break after first cycle
							result = false;

							// The scan is limited to one page beyond the current one.
							if (after.AddDays(visibleDays) < max)
							{
								max = after.AddDays(visibleDays);
							}
							for (; after <= max; after = after.AddDays(1))
							{
								if ((((int)AllowedDays) & (1 << (int)after.DayOfWeek)) != 0)
								{
									// allowed work day found MaxDate further than visibleDays
									result = true;
									break;
								}
							}
						}
					}
				}
				else
				{
					result = MinimumDate == null;
					if (!result)
					{
						// Going back, only the day before Date is tested against the minimum; the
						// scan then looks up to one page back for an allowed weekday.
						DateTime before = Date.Date.AddDays(-1);
						DateTime min = ((DateTime)MinimumDate).Date;
						result = before >= ((DateTime)MinimumDate).Date;
						// The condition compares before - 7 with min, the same way as the forward
						// check.
						if (result && before.AddDays(-7) < min)
						{
							// in business hours we can get past min and no other appointments are expected
							// slow implementation, but shoudn't make problem, because it will break after first cycle
							result = false;

							int visibleDays = GetNumberOfVisibleDays(false);
							if (before.AddDays(-visibleDays) > min)
							{
								min = before.AddDays(-visibleDays);
							}

							for (; before >= min; before = before.AddDays(-1))
							{
								if ((((int)AllowedDays) & (1 << (int)before.DayOfWeek)) != 0)
								{
									// allowed work day found MinDate further than visibleDays
									result = true;
									break;
								}
							}
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Adds a child without triggering a layout pass, giving it wrap-content parameters if
			/// it has none.
			/// </summary>
			bool AddAppointmentView(View child, int index)
			{
				ViewGroup.LayoutParams layoutParams = child.LayoutParameters;
				if (layoutParams == null)
				{
					layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				}

				// The final true is the preventRequestLayout flag of AddViewInLayout.
				return AddViewInLayout(child, index, layoutParams, true);
			}

			/// <summary>
			/// Positions the floating view at a column's left edge and the clamped Y, updates its
			/// dates and title, and highlights the matching hour row. Its size is not changed here.
			/// </summary>
			void LayoutNewAppointment(int x, int y, DateTime date, LayoutNewAnimation animation)
			{
				int visibleDays = GetNumberOfVisibleDays(true);
				int zeroX = GetTitleWidth(Width, true);
				int columnWidth = GetColumnWidth(Width, true, visibleDays);
				int maxX = zeroX + visibleDays * columnWidth;
				int maxY = _hourOffset + 24 * _rowHeight;
				DateTime newDate;

				// horizontal row
				if (x < zeroX)
				{
					x = zeroX;
				}
				else if (x >= maxX)
				{
					x = maxX - columnWidth;
				}
				else // never more then one move then==> into column
				{
					// Snaps to the column's left edge. Example: title 90, column 90 and x 250 give
					// mod 70 and x 180.
					int mod = (x - zeroX) % columnWidth;
					x = x - mod;
				}

				// vertial rows
				if (y < _hourOffset)
				{
					y = _hourOffset;
				}
				else if (y > maxY)
				{
					y = maxY;
				}

				// Plain moves relayout without animation. Otherwise the view is laid out at the
				// same place and, for Pop, grows to 110% and back over 200 ms around its center.
				if (animation == LayoutNewAnimation.Move
					|| (animation == LayoutNewAnimation.Change && x != _dragAppointmentView.Left))
				{
					// no, animation, layouting only, move view to correct position
					_dragAppointmentView.Layout(x, y, x + _dragAppointmentView.Width, y + _dragAppointmentView.Height);
				}
				else
				{
					_dragAppointmentView.Layout(x, y, x + _dragAppointmentView.Width, y + _dragAppointmentView.Height);
					if (animation == LayoutNewAnimation.Pop)
					{
						// The animation objects are disposed once started; the view keeps its own
						// reference to the set.
						using (ScaleAnimation increase = new ScaleAnimation(1.0f, 1.1f, 1.0f, 1.1f, _dragAppointmentView.Width / 2f, _dragAppointmentView.Height / 2f))
						{
							increase.Duration = 100;
							using (ScaleAnimation decrease = new ScaleAnimation(1.1f, 1.0f, 1.1f, 1.0f, _dragAppointmentView.Width / 2f, _dragAppointmentView.Height / 2f))
							{
								decrease.Duration = 100;
								decrease.StartTime = 100;
								using (AnimationSet set = new AnimationSet(true))
								{
									set.AddAnimation(increase);
									set.AddAnimation(decrease);
									_dragAppointmentView.StartAnimation(set);
								}
							}
						}
					}
				}

				// compute date snapped to the time interval
				newDate = PrepareDate(date, (int)CreateNewTimeInterval);

				// The start is the unsnapped date, and the end is always set one hour after it
				// here.
				_dragAppointmentView.AppointmentAttributes.Start = date;
				// Only the drag view's copy of the attributes changes; the data source is told
				// only in Ended.
				_dragAppointmentView.AppointmentAttributes.End = date.AddHours(1);
				if (_dragAppointmentItem == null)
				{
					// Only the new-appointment placeholder shows the snapped time as its title, in
					// CreateNewTitleFormat.
					_dragAppointmentView.AppointmentAttributes.Title = newDate.ToString(CreateNewTitleFormat);
				}
				_dragAppointmentView.Invalidate();

				// update hour rows
				if (_dragAppointmentItem != null)
				{
					// For a moved item the highlight follows the held part of a multi-day item,
					// using _dragHourOffsetY set in Began.
					y += _dragHourOffsetY;
					newDate = PrepareDate(PointToDate(x, y), (int)CreateNewTimeInterval);
				}
				foreach (HourRowView r in _hourViewsOnScreen)
				{
					// Example: snapped 10:45 highlights row 10 as Full + 3, which is Thirdquartes,
					// and clears the other rows.
					r.HighlightHour = r.Hour == newDate.Hour ?
						(HourRowView.Highlight)((int)HourRowView.Highlight.Full + (newDate.Minute / 15)) : HourRowView.Highlight.None;
				}
			}

			/// <summary>
			/// Rounds to the nearest multiple of the interval by adding half an interval and
			/// truncating. Example with 15: 10:38 gives 10:45 and 10:37 gives 10:30. Seconds are
			/// left unchanged.
			/// </summary>
			DateTime PrepareDate(DateTime date, int timeInterval)
			{
				// In the last interval of the day it truncates instead of rounding, so the result
				// never rolls into the next day. Example: 23:50 with 15 gives 23:45.
				if (date.Hour < 23 || date.Minute < 60 - timeInterval)
				{
					// adjust mouse position by offset for proper snapping to
					date = date.AddMinutes(timeInterval / 2);
				}
				// Intervals that do not divide 60 still snap within the hour, because the
				// remainder is taken on Minute only.
				return date.AddMinutes(-(date.Minute % timeInterval));
			}

			/// <summary>
			/// Moves the date into MinimumDate..MaximumDate while keeping its time of day, then
			/// clamps the time to business hours unless non-business hours are enabled.
			/// </summary>
			DateTime ApplyLimitsToDate(DateTime date)
			{
				TimeSpan time = date - date.Date;

				if (MinimumDate.HasValue)
				{
					if (date.Date < ((DateTime)MinimumDate).Date)
					{
						date = ((DateTime)MinimumDate).Date + time;
					}
				}
				if (MaximumDate.HasValue)
				{
					if (date.Date > ((DateTime)MaximumDate).Date)
					{
						date = ((DateTime)MaximumDate).Date + time;
					}
				}
				// Example: business 480-1020 turns 06:30 into 08:00 and 18:10 into 17:00 on the
				// same date.
				if (!NonBusinessHoursEnabled)
				{
					if (time.TotalMinutes < _businessStart)
					{
						date = date.Date.AddMinutes(_businessStart);
					}
					if (time.TotalMinutes > _businessEnd)
					{
						date = date.Date.AddMinutes(_businessEnd);
					}
				}
				return date;
			}

			/// <summary>
			/// countOnly true gives the number of columns; false gives the calendar days a page
			/// spans, which is 7 with a weekday filter. A day calendar always gives 1.
			/// </summary>
			int GetNumberOfVisibleDays(bool countOnly)
			{
				if (IsDayCalendar)
				{
					return 1;
				}
				if (!countOnly && AllowedDays != WeekDay.All)
				{
					return 7;
				}
				return VisibleDays;
			}
			#endregion

			/// <summary>
			/// The gesture detector sees every event first, since its long press starts the drag.
			/// While dragging, points are converted to content coordinates before being passed on.
			/// </summary>
			public override bool OnTouchEvent(MotionEvent ev)
			{
				_gestureDetector.OnTouchEvent(ev);

				if (_dragging)
				{
					MotionEventActions action = ev.ActionMasked;
					// Adding the scroll offsets turns view coordinates into content coordinates,
					// which is what the layout math uses.
					int x = (int)ev.GetX() + ScrollX;
					int y = (int)ev.GetY() + ScrollY;
					switch (action)
					{
						case MotionEventActions.Move:
							HandleLongPress(x, y, LongPressState.Changed);
							// Move events are consumed so the scroll view does not scroll under
							// the drag; Up and Cancel still reach the base class.
							return true;
						case MotionEventActions.Up:
							HandleLongPress(x, y, LongPressState.Ended);
							break;
						case MotionEventActions.Cancel:
							HandleLongPress(x, y, LongPressState.Cancelled);
							break;
					}
				}

				return base.OnTouchEvent(ev);
			}

			#region IOnGestureListener
			bool GestureDetector.IOnGestureListener.OnDown(MotionEvent e)
			{
				return true;
			}

			bool GestureDetector.IOnGestureListener.OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{
				return false;
			}

			/// <summary>
			/// A drag starts only on a day within the limits and, unless non-business hours are
			/// enabled, at a minute within business hours.
			/// </summary>
			void GestureDetector.IOnGestureListener.OnLongPress(MotionEvent e)
			{
				int x = (int)e.GetX() + ScrollX;
				int y = (int)e.GetY() + ScrollY;
				DateTime date = PointToDate(x, y);
				double minutes = (date - date.Date).TotalMinutes;
				date = date.Date;
				if (!MinimumDate.HasValue || date >= MinimumDate.Value.Date)
				{
					if (!MaximumDate.HasValue || date <= MaximumDate.Value.Date)
					{
						if (NonBusinessHoursEnabled || minutes >= _businessStart && minutes < _businessEnd)
						{
							HandleLongPress(x, y, LongPressState.Began);
						}
					}
				}
			}

			bool GestureDetector.IOnGestureListener.OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
			{
				return false;
			}

			void GestureDetector.IOnGestureListener.OnShowPress(MotionEvent e)
			{
			}

			/// <summary>
			/// A tap on an appointment selects it publicly and raises AppointmentClicked; a tap
			/// elsewhere clears the selection internally so both children drop their highlight.
			/// </summary>
			bool GestureDetector.IOnGestureListener.OnSingleTapUp(MotionEvent e)
			{
				AppointmentItem item = LocateAppointment((int)e.GetX() + ScrollX, (int)e.GetY() + ScrollY);
				if (item != null)
				{
					SetSelectedItem(item.Attributes.Appointment, NotifySelection.Public);
					if (AppointmentClicked != null)
					{
						AppointmentClicked(this, EventArgs.Empty);
					}
				}
				else
				{
					// Internal always raises the child event, even when nothing was selected.
					SetSelectedItem(null, NotifySelection.Internal);
				}
				return true;
			}
			#endregion

			#region public properties
			/// <summary>
			/// This setter and the following style setters update only rows on screen; cached rows
			/// get the current values in AddViewToScreen when reused.
			/// </summary>
			public Color NonBusinessBackgroundColor
			{
				get
				{
					return _nonBusinessBackgroundColor;
				}
				set
				{
					_nonBusinessBackgroundColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.NonBusinessBackgroundColor = _nonBusinessBackgroundColor;
						view.Invalidate();
					}
				}
			}

			public Color HourTextColor
			{
				get
				{
					return _hourTextColor;
				}
				set
				{
					_hourTextColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.HourTextColor = _hourTextColor;
						view.Invalidate();
					}
				}
			}

			public Color AmPmTextColor
			{
				get
				{
					return _ampmTextColor;
				}
				set
				{
					_ampmTextColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.AmPmTextColor = _ampmTextColor;
						view.Invalidate();
					}
				}
			}

			public Color DaySeparatorColor
			{
				get
				{
					return _daySeparatorColor;
				}
				set
				{
					_daySeparatorColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.DaySeparatorColor = _daySeparatorColor;
						view.Invalidate();
					}
				}
			}

			public Color HourSeparatorColor
			{
				get
				{
					return _hourSeparatorColor;
				}
				set
				{
					_hourSeparatorColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.HourSeparatorColor = _hourSeparatorColor;
						view.Invalidate();
					}
				}
			}

			public Color HalfHourSeparatorColor
			{
				get
				{
					return _halfHourSeparatorColor;
				}
				set
				{
					_halfHourSeparatorColor = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.HalfHourSeparatorColor = _halfHourSeparatorColor;
						view.Invalidate();
					}
				}
			}

			public SeparatorStyle DaySeparatorStyle
			{
				get
				{
					return _daySeparatorStyle;
				}
				set
				{
					_daySeparatorStyle = value;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.DaySeparatorStyle = _daySeparatorStyle;
						view.Invalidate();
					}
				}
			}

			/// <summary>
			/// A day calendar always shows one column, whatever VisibleDays and AllowedDays hold.
			/// </summary>
			public bool IsDayCalendar
			{
				get
				{
					return _isDay;
				}
				set
				{
					if (_isDay != value)
					{
						_isDay = value;
						int days = GetNumberOfVisibleDays(true);
						foreach (HourRowView view in _hourViewsOnScreen)
						{
							view.RealVisibleDays = days;
						}
						UpdateDataSourceEvents();
					}
				}
			}

			/// <summary>
			/// Clamped to 1..7. Setting a count also switches off any weekday filter.
			/// </summary>
			public int VisibleDays
			{
				get
				{
					return _visibleDays;
				}
				set
				{
					if (value < 1)
					{
						value = 1;
					}
					if (value > 7)
					{
						value = 7;
					}
					if (_visibleDays != value)
					{
						_visibleDays = value;
						// Without this the column count and the weekday filter could disagree in
						// the layout code.
						_allowedDays = WeekDay.All;

						int days = GetNumberOfVisibleDays(true);
						foreach (HourRowView view in _hourViewsOnScreen)
						{
							view.RealVisibleDays = days;
						}
						UpdateDataSourceEvents();
					}
				}
			}

			/// <summary>
			/// The column count becomes the number of allowed weekdays. Example: Monday through
			/// Friday is 62, which gives 5 columns. The refresh runs even when the value is
			/// unchanged.
			/// </summary>
			public WeekDay AllowedDays
			{
				get
				{
					return _allowedDays;
				}
				set
				{
					_allowedDays = value;
					int visibleDays = 0;
					for (int i = 0; i < 7; i++)
					{
						if (((int)value & (1 << i)) != 0)
						{
							visibleDays++;
						}
					}
					_visibleDays = visibleDays;

					int days = GetNumberOfVisibleDays(true);
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.RealVisibleDays = days;
					}
					UpdateDataSourceEvents();
				}
			}

			/// <summary>
			/// Any difference, including the time part, reloads appointments and raises
			/// DateChanged.
			/// </summary>
			public DateTime Date
			{
				get
				{
					return _date;
				}
				set
				{
					if (_date != value)
					{
						_date = value;
						UpdateDataSourceEvents();
						if (DateChanged != null)
						{
							DateChanged(this, EventArgs.Empty);
						}
					}
				}
			}
			public event EventHandler DateChanged;

			public IAppointmentDataSource DataSource
			{
				get
				{
					return _dataSource;
				}
				set
				{
					_dataSource = value;
					UpdateDataSourceEvents();
				}
			}

			public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

			public event EventHandler AppointmentClicked;

			public event EventHandler<CreateNewArgs> CreateNew;

			public string CreateNewTitleFormat { get; set; }

			public AppointmentDrawingAttributes CreateNewDrawingAttributes { get; set; }

			public TimeInterval CreateNewTimeInterval { get; set; }

			public event EventHandler<CreateNewChangeDateEventArgs> CreateNewChangeDate;

			public event EventHandler<BeginDragEventArgs> BeginDrag;

			public event EventHandler<DragEndedEventArgs> DragEnded;

			public object SelectedItem
			{
				get
				{
					return _selectedItem == null ? null : _selectedItem.Attributes.Appointment;
				}
				set
				{
					SetSelectedItem(value, NotifySelection.No);
				}
			}

			/// <summary>
			/// When false, all-day events are filtered out of the grid because the strip above
			/// shows them.
			/// </summary>
			public bool ShowAllDay
			{
				get
				{
					return _showAllDay;
				}
				set
				{
					if (value != _showAllDay)
					{
						_showAllDay = value;
						UpdateDataSourceEvents();
					}
				}
			}

			/// <summary>
			/// These three are read during drags and refreshes; setting them does not refresh by
			/// itself.
			/// </summary>
			public DateTime? MinimumDate { get; set; }

			public DateTime? MaximumDate { get; set; }

			public bool NonBusinessHoursEnabled { get; set; }
			#endregion

			#region public methods
			/// <summary>
			/// Puts the top of the hour's row view at the top of the viewport; hours outside 0..23
			/// are clamped.
			/// </summary>
			public void ScrollToHour(int hour)
			{
				if (hour < 0)
				{
					hour = 0;
				}
				else if (hour > 23)
				{
					hour = 23;
				}
				// Row views start at hour * _rowHeight, so the hour line appears just below the
				// top edge.
				ScrollTo(0, _rowHeight * hour);
			}

			/// <summary>
			/// Clamps both values to 0..1440 and swaps them when reversed. Example: (1020, 480)
			/// becomes 480..1020. Rows are redrawn only on a real change.
			/// </summary>
			public void SetBusinessHours(int startMinute, int endMinute)
			{
				if (startMinute < 0)
				{
					startMinute = 0;
				}
				if (startMinute > 1440)
				{
					startMinute = 1440;
				}
				if (endMinute < 0)
				{
					endMinute = 0;
				}
				if (endMinute > 1440)
				{
					endMinute = 1440;
				}
				// After the swap start <= end holds, which the shading and drag limits rely on.
				if (startMinute > endMinute)
				{
					int temp = startMinute;
					startMinute = endMinute;
					endMinute = temp;
				}
				bool hasChanged = _businessStart != startMinute || _businessEnd != endMinute;
				_businessStart = startMinute;
				_businessEnd = endMinute;
				if (hasChanged)
				{
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.BusinessStart = _businessStart;
						view.BusinessEnd = _businessEnd;
						view.Invalidate();
					}
				}
			}

			/// <summary>
			/// Rebuilds the page: recycles an idle floating view, clears the selection, drops all
			/// item rectangles, recomputes the out-of-range column mask, reloads and sorts
			/// appointments, and lays them out.
			/// </summary>
			public void UpdateDataSourceEvents()
			{
				// A floating view is kept while a drag is running, so a refresh from a drag
				// handler does not remove it.
				if (_dragAppointmentView != null && !_dragging)
				{
					_appointmentViewsCache.AddToCache(_dragAppointmentView);
					_dragAppointmentView = null;
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.HighlightHour = HourRowView.Highlight.None;
					}
				}
				// Uses NotifySelection.No, so a refresh raises no selection event.
				SelectedItem = null;

				// remove all appointments recteangles
				foreach (AppointmentItem item in _appointments)
				{
					item.Reset(_appointmentViewsCache);
				}
				_appointments.Clear();

				// The old mask is kept so rows are redrawn only when the mask actually changes.
				int rowBackgroundMask = _rowBackgroundMask;
				_rowBackgroundMask = 0; // get new mask

				DateTime date = Date.Date;
				// One counter walks the calendar days of the page, the other counts down the shown
				// columns.
				int visibleDays = GetNumberOfVisibleDays(false);
				int columnCount = GetNumberOfVisibleDays(true);

				#region compute Background masks
				// compute Background masks
				for (; visibleDays > 0; visibleDays--)
				{
					// Each shown day gets one bit, starting from the highest, set when the day
					// lies outside the limits. Example: 3 columns with the minimum on the second
					// day give mask 4.
					if (IsDayCalendar || (((int)AllowedDays & (1 << (int)date.DayOfWeek)) != 0))
					{
						// highlight only visible (allowed) days
						_rowBackgroundMask |= ((MinimumDate == null || date >= ((DateTime)MinimumDate).Date) &&
							(MaximumDate == null || date <= ((DateTime)MaximumDate).Date) ? 0 : 1) << (columnCount-- - 1);
					}
					date = date.AddDays(1);
				}
				if (rowBackgroundMask != _rowBackgroundMask)
				{
					foreach (HourRowView view in _hourViewsOnScreen)
					{
						view.BackgroundMask = _rowBackgroundMask;
						view.Invalidate();
					}
				}
				#endregion

				#region populate _appointments
				if (DataSource != null)
				{
					date = Date.Date; // we need a new beginning of the visible range
					// The query covers the page up to its last second.
					DateTime toDate = date.AddDays(GetNumberOfVisibleDays(false)).AddSeconds(-1);
					IEnumerable<object> values = DataSource.GetAppointments(date, toDate).Cast<object>();
					foreach (object value in values)
					{
						DateTime start, end;
						DataSource.GetAppointmentDuration(value, out start, out end);
						// All-day events are kept only when the grid itself shows them.
						if (ShowAllDay || !IsAllDayEvent(start, end))
						{
							// check for visibility against allowed days by list of days
							if (!IsDayCalendar && AllowedDays != WeekDay.All)
							{
								// Checks each 24-hour step from the start; an appointment that
								// touches no allowed weekday is skipped.
								bool found = false;
								for (DateTime d = start; d < end; d = d.AddDays(1))
								{
									if (((1 << (int)d.DayOfWeek) & (int)AllowedDays) != 0)
									{
										found = true;
										break;
									}
								}
								if (!found)
								{
									continue;
								}
							}

							// find the insert position, sorted by start and duration
							int i = 0;
							// Insertion sort: by start, and for equal starts a shorter item goes
							// before longer ones. Equal durations keep the data source's order.
							foreach (AppointmentItem ii in _appointments)
							{
								EventAttributes attributes = ii.Attributes;
								if (start < attributes.Start)
								{
									break;
								}
								else if (start == attributes.Start)
								{
									// The duration comparison uses total minutes, so sub-minute
									// differences still count.
									if ((end - start).TotalMinutes < (attributes.End - attributes.Start).TotalMinutes)
									{
										break;
									}
								}
								i++;
							}
							{
								string title;
								// A null from the source falls back to default drawing attributes.
								AppointmentDrawingAttributes attributes = DataSource.GetAppointmentDrawingAttributes(value, out title);
								if (attributes == null)
								{
									attributes = new AppointmentDrawingAttributes();
								}

								AppointmentItem item = new AppointmentItem(new EventAttributes
									{
										Start = start,
										End = end,
										DrawingAttributes = attributes,
										Title = title,
										Appointment = value
									});
								_appointments.Insert(i, item);

								// update the _dragging item too
								if (_dragAppointmentItem != null && _dragAppointmentItem.Attributes.Appointment == item.Attributes.Appointment)
								{
									// A refresh during a drag rebinds the drag to the newly
									// created item and dims it again.
									_dragAppointmentItem = item;
									_dragAppointmentItem.Dim(64);
								}
							}
						}
					}

					// Layout runs only with a data source; without one, the list simply stays
					// empty.
					LayoutAppointments();
				}
				#endregion

				RequestLayout();
			}

			/// <summary>
			/// Places rectangles for every item. Items are grouped by day over the calendar days,
			/// the groups are squeezed into allowed columns, and then each column is laid out with
			/// side-by-side groups for overlaps.
			/// </summary>
			void LayoutAppointments()
			{
				#region group appointment by start day (of year)
				int visibleDays = GetNumberOfVisibleDays(false);
				DateTime date = _date.Date;
				List<AppointmentItem>[] dateGroups = new List<AppointmentItem>[visibleDays];
				foreach (AppointmentItem i in _appointments)
				{
					// Old rectangles and views are released first, because items can be laid out
					// again after resizing.
					i.Reset(_appointmentViewsCache);
					int startIndex = (i.Attributes.Start - date).Days;
					int endIndex = (i.Attributes.End - date).Days;
					// An end at exactly midnight belongs to the previous day. Example: Mon 22:00
					// to Tue 00:00 occupies only Monday's column.
					if (endIndex > startIndex)
					{
						DateTime end = i.Attributes.End;
						if (end.Hour == 0 && end.Minute == 0)
						{
							endIndex--;
						}
					}
					// Items outside the page are dropped; items crossing an edge are clipped to
					// the first or last day.
					if (startIndex < visibleDays && endIndex >= 0)
					{
						if (startIndex < 0)
						{
							startIndex = 0;
						}
						if (endIndex >= visibleDays)
						{
							endIndex = visibleDays - 1;
						}
						for (int j = startIndex; j <= endIndex; j++)
						{
							if (dateGroups[j] == null)
							{
								dateGroups[j] = new List<AppointmentItem>();
							}
							dateGroups[j].Add(i);
						}
					}
				}
				#endregion

				#region skip not-allowed days
				// From here on the count means columns, not calendar days.
				visibleDays = GetNumberOfVisibleDays(true);
				if (!IsDayCalendar && AllowedDays != WeekDay.All)
				{
					// Groups of allowed days are packed left to right, so column j is the jth
					// allowed day of the page.
					List<AppointmentItem>[] allowedDateGroups = new List<AppointmentItem>[visibleDays];
					for (int i = 0, j = 0; i < dateGroups.Length; i++)
					{
						if ((((int)AllowedDays) & (1 << (int)date.AddDays(i).DayOfWeek)) != 0)
						{
							allowedDateGroups[j++] = dateGroups[i];
						}
					}
					dateGroups = allowedDateGroups;
				}
				#endregion

				#region layout appointments
				int titleW = GetTitleWidth(Width, true);
				int columnWidth = GetColumnWidth(Width, true, GetNumberOfVisibleDays(true));
				Rectangle rect = Rectangle.Empty;
				// Column 0 starts at the first allowed day, matching the packing above.
				date = GetFirstAvailableDay(date);
				DateTime nextDay = date.AddDays(1);

				// helper containers for collisions
				List<List<AppointmentItem>> collisions = new List<List<AppointmentItem>>();

				// Items are laid out column by column; date and nextDay bound the column's day for
				// clipping.
				for (int i = 0; i < visibleDays; i++)
				{
					collisions.Clear();
					if (dateGroups[i] != null && dateGroups[i].Count > 0)
					{
						// The flag is not reset inside the column, so once an item overlaps its
						// successor, that item and all later ones in the column take the collision
						// path.
						bool hasCollisions = false;
						// quick sequential check for collisions
						for (int n = dateGroups[i].Count, j = 0; j < n; j++)
						{
							AppointmentItem outerItem = dateGroups[i][j];
							EventAttributes outerAttributes = outerItem.Attributes;
							for (int k = j + 1; k < n; k++)
							{
								// Only the next item in start order is checked, because the list
								// is sorted by start.
								if (dateGroups[i][k].Attributes.Start >= outerAttributes.End)
								{
									break;
								}
								// Any overlap with the next item sets the flag.
								hasCollisions = true;
								break;
							}
							if (!hasCollisions)
							{
								// Start and end are clipped to this day. Example: 9:00-10:30 with
								// row 70 and offset 8 gives Y 638 and height 8 + 735 - 638 + 1 =
								// 106.
								TimeSpan timeSpan = (outerAttributes.Start < date ? date : outerAttributes.Start) - date;
								rect.Y = _hourOffset + (int)Math.Round(_rowHeight * timeSpan.TotalHours); // + padding
								timeSpan = (outerAttributes.End > nextDay ? nextDay : outerAttributes.End) - date;
								// The extra pixel lets consecutive items share a border line.
								rect.Height = _hourOffset + (int)Math.Round(_rowHeight * timeSpan.TotalHours) - rect.Y + 1; // + padding
								rect.X = titleW + i * columnWidth + 1; // padding
								rect.Width = columnWidth - 2; // padding
								outerItem.AddRectangle(rect);
							}
							else
							{
								// slower route for overlaping - add appointments into collisions

								for (int n1 = collisions.Count, j1 = 0; j1 <= n1; j1++)
								{
									// Greedy grouping: the item joins the first group where it
									// overlaps nothing, or opens a new group when none fits.
									if (j1 == n1)
									{
										// new group
										collisions.Add(new List<AppointmentItem>());
										collisions[j1].Add(outerItem);
									}
									else
									{
										// Two items overlap when each starts before the other
										// ends; touching ends do not count.
										bool overlaps = false;
										foreach (AppointmentItem k in collisions[j1])
										{
											if (outerAttributes.Start < k.Attributes.End && outerAttributes.End > k.Attributes.Start)
											{
												overlaps = true;
												break;
											}
										}
										if (!overlaps)
										{
											collisions[j1].Add(outerItem);
											break;
										}
									}
								}
							}
						}

						if (collisions.Count > 0)
						{
							// we got some collisions
							int collidingGroupCount = collisions.Count;
							// Each group gets an equal slice minus a one-pixel gap, at least 1.
							// Example: column 90 with 3 groups gives slices of 29.
							int collisionIndent = (columnWidth / collidingGroupCount) - 1;
							if (collisionIndent < 1)
							{
								collisionIndent = 1;
							}
							for (int k = 0; k < collidingGroupCount; k++)
							{
								foreach (AppointmentItem innerItem in collisions[k])
								{
									EventAttributes innerAttributes = innerItem.Attributes;

									// this group is made from overlap with existing rectangles and should be laid out
									// while other rectangle are overlapping do not increase width
									int w = 1; // we got at least 1 rectangle
									// An item widens over later groups as long as none of their
									// items overlaps it, stopping at the first group that does.
									for (int n = k + 1; n < collidingGroupCount; n++)
									{
										bool stop = false;
										// we will see if some of current rectangles will not overlap with others
										foreach (AppointmentItem a in collisions[n])
										{
											if (innerAttributes.Start < a.Attributes.End && innerAttributes.End > a.Attributes.Start)
											{
												// started overlaping
												stop = true;
												break;
											}
										}
										if (stop)
										{
											break;
										}
										// not overlapping
										w++;
									}

									// y positions first
									TimeSpan timeSpan = (innerAttributes.Start < date ? date : innerAttributes.Start) - date;
									rect.Y = _hourOffset + (int)Math.Round(_rowHeight * timeSpan.TotalHours); // + padding
									timeSpan = (innerAttributes.End > nextDay ? nextDay : innerAttributes.End) - date;
									rect.Height = _hourOffset + (int)Math.Round(_rowHeight * timeSpan.TotalHours) - rect.Y + 1; // + padding

									// w slices plus the gaps between them. Example: w 2 with slice
									// 29 gives 59.
									int visibleWidth = (w - 1) * (collisionIndent + 1) + collisionIndent;
									// check if the rectangle do not overlap parent, can ocur in case of no-area appointments
									if (k * (collisionIndent + 1) + visibleWidth > columnWidth)
									{
										// if does not fit then hide
										continue;
									}
									// Group k is shifted by k slices plus their gaps from the
									// column's left padding.
									rect.X = titleW + i * columnWidth + 1 + k * (collisionIndent + 1); // padding
									rect.Width = visibleWidth;
									innerItem.AddRectangle(rect);
								}
							}
						}
					}
					// Moves to the next allowed day for the next column.
					date = GetFirstAvailableDay(nextDay);
					nextDay = date.AddDays(1);
				}
				#endregion
			}

			/// <summary>
			/// Advances at most 7 days to an allowed weekday. The input comes back unchanged
			/// without a filter, in day mode, or when no weekday is allowed.
			/// </summary>
			DateTime GetFirstAvailableDay(DateTime date)
			{
				if (!IsDayCalendar && AllowedDays != WeekDay.All)
				{
					for (int i = 0; i < 7; i++)
					{
						if ((((int)AllowedDays) & (1 << (int)date.DayOfWeek)) != 0)
						{
							break;
						}
						date = date.AddDays(1);
					}
				}
				return date;
			}
			#endregion

			#region ScrolLView overrides
			/// <summary>
			/// A new width changes column geometry, so all rows are recycled for OnLayout to
			/// rebuild, rectangles are recomputed and the floating view is resized and placed again
			/// from its start date.
			/// </summary>
			protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
			{
				Size s = ContentSize;
				s.Width = w;
				ContentSize = s;

				// fix rows
				foreach (HourRowView view in _hourViewsOnScreen)
				{
					// Returning rows to the cache empties the on-screen list, so OnLayout takes
					// its first-pass branch.
					_hourViewsCache.AddToCache(view);
				}
				_hourViewsOnScreen.Clear();

				// re-layout the appointments
				if (_appointments != null)
				{
					// The guard matters because the base constructor can report a size before the
					// fields are assigned.
					LayoutAppointments();
				}

				// re-layout the drag view
				if (_dragAppointmentView != null)
				{
					// The column count here is VisibleDays or 1, not the allowed-day count used
					// elsewhere.
					int left = _dragAppointmentView.Left;
					int dcolumnWidth = GetColumnWidth(w, true, IsDayCalendar ? 1 : VisibleDays);
					_dragAppointmentView.Layout(left, _dragAppointmentView.Top, left + dcolumnWidth, _dragAppointmentView.Bottom);

					DateTime dstart = _dragAppointmentView.AppointmentAttributes.Start;
					Point p = DateToPoint(dstart);
					LayoutNewAppointment(p.X, p.Y, dstart, LayoutNewAnimation.No);
				}

				base.OnSizeChanged(w, h, oldw, oldh);
			}

			/// <summary>
			/// Virtualizes the grid: rows outside the viewport go back to the cache, missing rows
			/// are added above and below the rows still shown, and appointment views are bound or
			/// released according to visibility.
			/// </summary>
			protected override void OnLayout(bool changed, int l, int t, int r, int b)
			{
				// Viewport in content coordinates, since the children are laid out in content
				// space.
				Rectangle bounds = new Rectangle(ScrollX, ScrollY, r - l, b - t);
				// remove unused row views
				for (int i = _hourViewsOnScreen.Count - 1; i >= 0; i--)
				{
					// The list is walked backwards so RemoveAt does not skip entries.
					HourRowView view = _hourViewsOnScreen[i];
					Rectangle viewBounds = GetViewRect(view);
					if (!bounds.IntersectsWith(viewBounds))
					{
						_hourViewsOnScreen.RemoveAt(i);
						_hourViewsCache.AddToCache(view);
					}
				}

				// add new views
				if (_hourViewsOnScreen.Count > 0)
				{
					// add as first
					Rectangle frame = GetViewRect(_hourViewsOnScreen[0]);
					int hour = _hourViewsOnScreen[0].Hour;
					// Rows are added above the first one until the viewport top is covered or hour
					// 0 is reached.
					while (frame.Top > bounds.Top && hour > 0)
					{
						// one row above screen visible range
						frame.Offset(0, -_rowHeight);
						hour--;

						HourRowView view = AddViewToScreen(hour, frame);
						_hourViewsOnScreen.Insert(0, view);
					}

					// add as last
					frame = GetViewRect(_hourViewsOnScreen[_hourViewsOnScreen.Count - 1]);
					hour = _hourViewsOnScreen[_hourViewsOnScreen.Count - 1].Hour;

					// Hour 24 is allowed here; that row is the short strip that draws the 24:00
					// line.
					while (frame.Top < bounds.Bottom && hour < 24)
					{
						// one row below screen visible range
						frame.Offset(0, _rowHeight);
						hour++;

						HourRowView view = AddViewToScreen(hour, frame);
						_hourViewsOnScreen.Add(view);
					}
				}
				else
				{
					// first pass
					int scrollY = ScrollY;
					// Starts at the row containing the scroll offset. Example: scroll 150 with row
					// 70 gives row 2 at top 140.
					int startRow = scrollY > 0 ? (scrollY / (_rowHeight)) : 0;
					Rectangle frame = new Rectangle(0, scrollY - (scrollY % _rowHeight), bounds.Width, _rowHeight);
					while (frame.Top < bounds.Bottom && startRow < 24)
					{
						HourRowView view = AddViewToScreen(startRow, frame);
						_hourViewsOnScreen.Add(view);

						startRow++;
						frame.Offset(0, _rowHeight);
					}
				}

				#region layout rectangles
				// Only rectangles that intersect the viewport get views. Views scrolled away are
				// returned to the cache.
				foreach (AppointmentItem appItem in _appointments)
				{
					// Index of the rectangle within its item, used for the continuous edges of
					// multi-day items.
					int y = 0;
					appItem.Rectangles.ForEach(rect =>
						{
							EventView view = rect.View;
							if (view == null)
							{
								if (bounds.IntersectsWith(rect.Rectangle))
								{
									// create the appointment view
									view = _appointmentViewsCache.GetCachedOrNew();
									view.AppointmentAttributes = appItem.Attributes;
									view.Selected = appItem.Selected;
									ContinuousEdge edges = ContinuousEdge.None;
									// A part that is not first continues from above, and a part
									// that is not last continues below.
									if (y > 0)
									{
										edges |= ContinuousEdge.Top;
									}
									if (y < appItem.Rectangles.Count - 1)
									{
										edges |= ContinuousEdge.Bottom;
									}
									view.SetContinuousEdges(edges);

									Rectangle r = rect.Rectangle;
									// The index equals the number of rows on screen, placing the
									// view after the rows in child order, the order in which a
									// ViewGroup draws by default.
									AddViewInLayout(view, _hourViewsOnScreen.Count,
										new ViewGroup.LayoutParams(r.Width, r.Height));

									rect.View = view;

									// measure only on add, m and r do not change
									view.Measure(
										MeasureSpec.MakeMeasureSpec(r.Width, MeasureSpecMode.Exactly),
										MeasureSpec.MakeMeasureSpec(r.Height, MeasureSpecMode.Exactly));
									// Measured and laid out once on binding; a rectangle does not
									// change until the next Reset.
									view.Layout(r.Left, r.Top, r.Right, r.Bottom);
								}
							}
							else if (!bounds.IntersectsWith(GetViewRect(view)))
							{
								// The rectangle stays and gets a new view from the cache when it
								// scrolls back into view.
								_appointmentViewsCache.AddToCache(view);
								rect.View = null;
							}
							y++;
						});
				}
				#endregion
			}

			/// <summary>
			/// Takes a row from the cache and copies every drawing input, because a reused row may
			/// hold values from its previous use.
			/// </summary>
			HourRowView AddViewToScreen(int hour, Rectangle frame)
			{
				HourRowView view = _hourViewsCache.GetCachedOrNew();

				// The hour-24 row only needs the padding height for the closing line, matching the
				// bottom term of ContentSize.
				if (hour == 24)
				{
					// the last row must handle painting the horizontal one
					frame.Height = _hourOffset * 2 + 1;
				}
				// Font size and hour are set through change-checking setters, so unchanged values
				// cause no redraw.
				view.TextSize = _fontSize;
				view.Hour = hour;
				view.RealVisibleDays = GetNumberOfVisibleDays(true);

				view.BackgroundMask = _rowBackgroundMask;
				view.BusinessStart = _businessStart;
				view.BusinessEnd = _businessEnd;

				view.NonBusinessBackgroundColor = NonBusinessBackgroundColor;
				view.HourTextColor = HourTextColor;
				view.AmPmTextColor = AmPmTextColor;
				view.DaySeparatorColor = DaySeparatorColor;
				view.HourSeparatorColor = HourSeparatorColor;
				view.HalfHourSeparatorColor = HalfHourSeparatorColor;
				view.DaySeparatorStyle = DaySeparatorStyle;

				AddViewInLayout(view, _hourViewsOnScreen.Count,
					new ViewGroup.LayoutParams(frame.Width, frame.Height));
				view.Measure(
					MeasureSpec.MakeMeasureSpec(frame.Width, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec(frame.Height, MeasureSpecMode.Exactly));
				view.Layout(frame.Left, frame.Top, frame.Right, frame.Bottom);

				return view;
			}

			/// <summary>
			/// The flag lets ScrollTo tell calls made during the base attach from all others.
			/// </summary>
			protected override void OnAttachedToWindow()
			{
				_attachingToWindow = true;
				base.OnAttachedToWindow();
				_attachingToWindow = false;
			}

			/// <summary>
			/// Scroll requests are dropped while the base OnAttachedToWindow runs.
			/// </summary>
			public override void ScrollTo(int x, int y)
			{
				if (!_attachingToWindow)
				{
					base.ScrollTo(x, y);
				}
			}
			#endregion
		}

		/// <summary>
		/// Carries the notify level from a child to the container, which uses it to decide whether
		/// to go public.
		/// </summary>
		class SelectionChangedEventArgs : EventArgs
		{
			public NotifySelection Notify { get; set; }
		}

		/// <summary>
		/// No is for programmatic changes and raises nothing. Internal raises only the child event,
		/// so the container can sync the children. Public also reaches the container's
		/// SelectionChanged.
		/// </summary>
		enum NotifySelection
		{
			No,
			Internal,
			Public
		}

		/// <summary>
		/// Thin draws 1-pixel and Thick 2-pixel day separators.
		/// </summary>
		public enum SeparatorStyle
		{
			Thin = 0,
			Thick = 1
		}

		/// <summary>
		/// Values are minutes and used directly by PrepareDate; each divides 60 evenly.
		/// </summary>
		public enum TimeInterval
		{
			Minute = 1,
			TwoMinutes = 2,
			ThreeMinutes = 3,
			FourMinutes = 4,
			FiveMinutes = 5,
			SixMinutes = 6,
			TenMinutes = 10,
			TwelveMinutes = 12,
			FifteenMinutes = 15,
			TwentyMinutes = 20,
			ThirtyMinutes = 30,
			SixtyMinutes = 60
		}

		/// <summary>
		/// Bit n stands for DayOfWeek n, with Sunday as 0, so code tests days with 1 &lt;&lt;
		/// (int)DayOfWeek.
		/// </summary>
		public enum WeekDay
		{
			Sunday = 1,
			Monday = 2,
			Tuesday = 4,
			Wednesday = 8,
			Thursday = 16,
			Friday = 32,
			Saturday = 64,
			All = 127
		}

		/// <summary>List of all-day events above the hour rows.</summary>
		/// <remarks>
		/// Each row is drawn by a single row template cell spanning all visible days.
		/// </remarks>
		class AllDayEventsView : UltimateList.UltimateList
		{
			/// <summary>
			/// One cell spans a whole list row and draws one slot per column. Neighbouring slots
			/// holding the same EventAttributes reference merge into one wide box.
			/// </summary>
			class CalendarCell : Cell
			{
				public bool IsDayCalendar { get; set; }

				public int VisibleDays { get; set; }

				public WeekDay AllowedDays { get; set; }

				public bool ShowHours { get; set; }

				public CalendarCell()
				{
					ShowHours = true;
				}

				protected CalendarCell(CalendarCell from) : base(from)
				{
					IsDayCalendar = from.IsDayCalendar;
					VisibleDays = from.VisibleDays;
					AllowedDays = from.AllowedDays;

					ShowHours = from.ShowHours;
				}

				public override Cell Clone()
				{
					return new CalendarCell(this);
				}

				/// <summary>
				/// Each row is an EventAttributes array with one entry per column; a null entry
				/// leaves the column empty.
				/// </summary>
				protected override void DrawContent(Canvas canvas, DataSourceItem data, RectangleF frame, Paint paint, ListViewCell cellStyle)
				{
					EventAttributes[] row = data.Data as EventAttributes[];
					if (row != null)
					{
						// The title width is skipped first so the strip's columns line up with the
						// hour grid below.
						int titleWidth = GetTitleWidth((int)frame.Width, ShowHours);
						int colWidth = GetColumnWidth((int)frame.Width, ShowHours, IsDayCalendar ? 1 : VisibleDays);
						for (int i = 0; i < row.Length; i++)
						{
							int width = colWidth;

							EventAttributes a = row[i];
							if (a != null)
							{
								// Merging advances i past the merged slots, so the outer loop
								// continues after the box.
								for (int j = i + 1; j < row.Length; j++)
								{
									if (!object.ReferenceEquals(a, row[j]))
									{
										break;
									}
									i++;
									width += colWidth;
								}
								// Selected items use the selected background and border colors,
								// mirroring the grid's views.
								int background = a.Selected ? a.DrawingAttributes.SelectedBackgroundColor : a.DrawingAttributes.BackgroundColor;
								int border = a.Selected ? a.DrawingAttributes.SelectedBorderColor : a.DrawingAttributes.BorderColor;
								// One pixel is taken off, plus one more unless the box ends at the
								// last column, leaving a gap between neighbours.
								RectangleF r = new RectangleF(titleWidth + 0.5f, 0.5f, width - 1 - (i == VisibleDays - 1 ? 0 : 1), frame.Height - 2);

								CoreGraphics.DrawRoundedRect(canvas, r,
									a.DrawingAttributes.RoundedCorners ? 6 : 0, ContinuousEdge.None, true, border, background, paint);

								string text = a.Title;
								if (!string.IsNullOrEmpty(text))
								{
									r.Inflate(-3, -3);
									paint.TextSize = a.DrawingAttributes.TextSize;
									paint.Color = new Color(a.Selected ? a.DrawingAttributes.SelectedTextColor : a.DrawingAttributes.TextColor);
									Color shadow = new Color(a.Selected ? a.DrawingAttributes.SelectedTextShadowColor : a.DrawingAttributes.TextShadowColor);
									// The shadow is applied only when the shadow color's alpha is
									// non-zero, and cleared after drawing.
									if (((int)shadow & 0xff000000) != 0)
									{
										paint.SetShadowLayer(1, 0, a.Selected ? 1 : -1, shadow);
									}
									TextDrawer.DrawText(canvas, text, r, Paint.Align.Left, paint, true);
									paint.ClearShadowLayer();
								}
							}
							// The x cursor moves by the box width, which covers every merged slot.
							titleWidth += width;
						}
					}
				}

				/// <summary>
				/// Returns the entry under the tap, scanning column by column without merging;
				/// merged slots hold the same reference anyway.
				/// </summary>
				public override object GetCellClickData(PointF location, RectangleF frame, DataSourceItem data)
				{
					object result = null;
					EventAttributes[] row = data.Data as EventAttributes[];
					if (row != null)
					{
						int titleWidth = GetTitleWidth((int)frame.Width, ShowHours);
						int colWidth = GetColumnWidth((int)frame.Width, ShowHours, IsDayCalendar ? 1 : VisibleDays);
						float x = location.X;
						for (int i = 0; i < row.Length; i++)
						{
							if (x >= titleWidth && x < titleWidth + colWidth)
							{
								result = row[i];
								break;
							}
							titleWidth += colWidth;
						}
					}
					return result;
				}
			}

			bool _isDay;
			int _visibleDays;
			WeekDay _allowedDays;
			DateTime _date;
			IAppointmentDataSource _dataSource;
			EventAttributes _selectedItem;
			DateTime? _minimumDate;
			DateTime? _maximumDate;

			List<EventAttributes> _appointments;

			/// <summary>
			/// Sets up one row template holding a single CalendarCell anchored to all sides, and
			/// starts with an empty row list.
			/// </summary>
			public AllDayEventsView(Context context)
				: base(context)
			{
				// Separator lines between rows are turned off.
				SetSeparatorColors(0, 0);
				DataSource = new List<EventAttributes[]>();
				CellClick += OnAllDayCellClick;
				int templateIndex = AddTemplate(null, -1, 320, 22, 0);
				CalendarCell c = new CalendarCell();
				// Anchoring to all sides stretches the cell to the row's width, so it can span
				// every column.
				c.Anchor = ListCellAnchor.Top | ListCellAnchor.Bottom | ListCellAnchor.Left | ListCellAnchor.Right;
				c.DesignFrame = new Rectangle(0, 0, Platform.Scale(320), Platform.Scale(22));
				c.Style = new ListCellStyle();
				RowTemplates[templateIndex].Cells.Add(c);
				TemplateIndex = templateIndex;

				_appointments = new List<EventAttributes>();
			}

			protected override void Dispose(bool disposing)
			{
				CellClick -= OnAllDayCellClick;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Row selection is cancelled so that the list does not highlight the row; the
			/// appointment is selected instead.
			/// </summary>
			void OnAllDayCellClick(object sender, CellClickEventArgs e)
			{
				// CellData is the value returned by GetCellClickData, the EventAttributes at the
				// tapped column or null.
				e.CancelRowSelect = true;
				CellClickEventArgsEx ex = e as CellClickEventArgsEx;
				EventAttributes appEvent = ex == null ? null : ex.CellData as EventAttributes;
				if (appEvent != null)
				{
					SetSelectedItem(appEvent.Appointment, NotifySelection.Public);
					EventHandler handler = AppointmentClicked;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
				else
				{
					SetSelectedItem(null, NotifySelection.Internal);
				}
			}

			/// <summary>
			/// Same selection and notify rules as the grid's version, except that attributes are
			/// matched directly and a change reloads the list to redraw colors.
			/// </summary>
			void SetSelectedItem(object item, NotifySelection notify)
			{
				bool changed = false;
				if (item == null)
				{
					if (_selectedItem != null)
					{
						_selectedItem.Selected = false;
						_selectedItem = null;
						changed = true;
					}
				}
				else
				{
					EventAttributes i = null;
					foreach (EventAttributes t in _appointments)
					{
						if (t.Appointment == item)
						{
							i = t;
							break;
						}
					}

					if (i != null)
					{
						if (!object.ReferenceEquals(i, _selectedItem))
						{
							// new appointment
							if (_selectedItem != null)
							{
								_selectedItem.Selected = false;
							}
							_selectedItem = i;
							_selectedItem.Selected = true;
							changed = true;
						}
					}
					else
					{
						// select none
						if (_selectedItem != null)
						{
							_selectedItem.Selected = false;
							_selectedItem = null;
							changed = true;
						}
					}
				}

				// The reload makes the cells pick up the new Selected flags.
				if (changed)
				{
					ReloadData();
				}
				if (changed && notify == NotifySelection.Public
					|| notify == NotifySelection.Internal)
				{
					if (SelectionChanged != null)
					{
						SelectionChangedEventArgs args = new SelectionChangedEventArgs
							{
								Notify = notify
							};
						SelectionChanged(this, args);
					}
				}
			}

			#region public properties
			public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

			public event EventHandler AppointmentClicked;

			/// <summary>
			/// Each setter copies the value into the template cell, which uses it while drawing,
			/// and reloads the rows.
			/// </summary>
			public bool IsDayCalendar
			{
				get
				{
					return _isDay;
				}
				set
				{
					if (_isDay != value)
					{
						// The template cell at index 0 is the one added in the constructor.
						_isDay = value;
						((CalendarCell)RowTemplates[0].Cells[0]).IsDayCalendar = value;
						UpdateDataSourceEvents();
					}
				}
			}

			public int VisibleDays
			{
				get
				{
					return _visibleDays;
				}
				set
				{
					if (value < 1)
					{
						value = 1;
					}
					if (value > 7)
					{
						value = 7;
					}
					if (_visibleDays != value)
					{
						_visibleDays = value;
						((CalendarCell)RowTemplates[0].Cells[0]).VisibleDays = value;
						UpdateDataSourceEvents();
					}
				}
			}

			public WeekDay AllowedDays
			{
				get
				{
					return _allowedDays;
				}
				set
				{
					// Unlike the grid, this does not change VisibleDays; the container copies both
					// values after setting either.
					_allowedDays = value;
					((CalendarCell)RowTemplates[0].Cells[0]).AllowedDays = value;
					UpdateDataSourceEvents();
				}
			}

			public DateTime Date
			{
				get
				{
					return _date;
				}
				set
				{
					if (_date != value)
					{
						_date = value;
						UpdateDataSourceEvents();
					}
				}
			}

			public DateTime? MinimumDate
			{
				get
				{
					return _minimumDate;
				}
				set
				{
					_minimumDate = value;
					UpdateDataSourceEvents();
				}
			}

			public DateTime? MaximumDate
			{
				get
				{
					return _maximumDate;
				}
				set
				{
					_maximumDate = value;
					UpdateDataSourceEvents();
				}
			}

			public IAppointmentDataSource CalendarDataSource
			{
				get
				{
					return _dataSource;
				}
				set
				{
					_dataSource = value;
					UpdateDataSourceEvents();
				}
			}

			public object SelectedItem
			{
				get
				{
					return _selectedItem == null ? null : _selectedItem.Appointment;
				}
				set
				{
					SetSelectedItem(value, NotifySelection.No);
				}
			}
			#endregion

			#region public methods
			/// <summary>
			/// Reloads all-day events for the page, packs them into rows first-fit, then remaps
			/// calendar days to columns skipping disallowed weekdays and out-of-range days. Rows
			/// left empty are dropped.
			/// </summary>
			public void UpdateDataSourceEvents()
			{
				// Clearing the selection first ensures no flag stays set on attributes that are
				// about to be discarded.
				SelectedItem = null;
				_appointments.Clear();

				List<EventAttributes[]> result = null;
				if (CalendarDataSource != null)
				{
					// detect days
					int visibleDays = IsDayCalendar ? 1 : (AllowedDays == WeekDay.All ? VisibleDays : 7);
					// The range is one day in day mode, 7 days with a weekday filter, otherwise
					// VisibleDays.
					DateTime fromDate = Date.Date;
					DateTime toDate = fromDate.AddDays(visibleDays).AddSeconds(-1);
					// get source and detect all daay appointment
					IEnumerable<object> values = CalendarDataSource.GetAppointments(fromDate, toDate).Cast<object>();
					foreach (object value in values)
					{
						DateTime start, end;
						CalendarDataSource.GetAppointmentDuration(value, out start, out end);
						// Only events that IsAllDayEvent accepts are shown here; the others belong
						// to the grid.
						if (IsAllDayEvent(start, end))
						{
							string title;
							AppointmentDrawingAttributes attributes = CalendarDataSource.GetAppointmentDrawingAttributes(value, out title);
							if (attributes == null)
							{
								attributes = new AppointmentDrawingAttributes();
							}

							EventAttributes appointment = new EventAttributes
								{
									Start = start,
									End = end,
									DrawingAttributes = attributes,
									Title = title,
									Appointment = value
								};
							_appointments.Add(appointment);
						}
					}

					if (_appointments.Count > 0)
					{
						// fill all_appointments
						result = new List<EventAttributes[]>();
						// Events are ordered by title, ignoring case with the current culture,
						// which decides which event gets the top row.
						_appointments.Sort((a, b) => { return string.Compare(a.Title, b.Title, true, CultureInfo.CurrentCulture); });
						foreach (EventAttributes i in _appointments)
						{
							int from, to;
							// from is the start day relative to Date, at least 0; to is the end
							// day, which for a midnight end is the exclusive last day. Example:
							// Mon 00:00 to Wed 00:00 with Date Monday gives from 0 and to 2, that
							// is Monday and Tuesday.
							TimeSpan ts = i.Start - fromDate;
							from = ts.Days;
							if (from < 0)
							{
								from = 0;
							}
							ts = i.End - fromDate;
							// Capped at 7, the number of slots in a row.
							to = ts.Days;
							if (to > 7)
							{
								to = 7;
							}

							// locate the row
							int k = 0;
							foreach (EventAttributes[] j in result)
							{
								bool fits = true;
								// A row fits when every slot in the range is empty. An event
								// ending at 23:59:59 has from equal to to, so one slot is checked.
								for (int l = from; l < Math.Max(to, from + 1) && l < visibleDays; l++)
								{
									if (j[l] != null)
									{
										fits = false;
										break;
									}
								}
								if (fits)
								{
									break;
								}
								k++;
							}
							// A new row always has 7 slots, one per calendar day, whatever the
							// column count.
							if (k == result.Count)
							{
								// add new row
								result.Add(new EventAttributes[7]);
							}
							// A same-day event fills the single slot at from; longer ones fill
							// from up to, but not including, to.
							if (from == to)
							{
								result[k][from] = i;
							}
							else
							{
								for (int l = from; l < to && l < visibleDays; l++)
								{
									result[k][l] = i;
								}
							}
						}

						#region skip not allowed days, limits
						// skip
						visibleDays = IsDayCalendar ? 1 : VisibleDays;
						// Rows are rebuilt with one slot per column.
						List<EventAttributes[]> days = new List<EventAttributes[]>();
						for (int i = 0; i < result.Count; i++)
						{
							days.Add(new EventAttributes[visibleDays]);
						}
						// Walks the same calendar days as the query above.
						int count = IsDayCalendar ? 1 : (AllowedDays == WeekDay.All ? VisibleDays : 7);
						for (int i = 0, j = 0; i < count; i++)
						{
							DateTime day = fromDate.AddDays(i).Date;
							// An allowed day before the minimum still takes up a column, which
							// stays empty. Example: minimum Wednesday on a Monday page with
							// Mon-Fri allowed leaves columns 0 and 1 blank.
							if (MinimumDate != null)
							{
								if (day < ((DateTime)MinimumDate).Date)
								{
									if ((((int)AllowedDays) & (1 << (int)day.DayOfWeek)) != 0)
									{
										j++;
									}
									continue;
								}
							}
							// Days after the maximum are skipped without taking a column.
							if (MaximumDate != null)
							{
								if (day > ((DateTime)MaximumDate).Date)
								{
									continue;
								}
							}
							// Only allowed weekdays are copied into the next column.
							if ((((int)AllowedDays) & (1 << (int)fromDate.AddDays(i).DayOfWeek)) != 0)
							{
								for (int k = 0; k < result.Count; k++)
								{
									days[k][j] = result[k][i];
								}
								j++;
							}
						}
						// Rows whose events all fell on skipped days are removed.
						days.RemoveAll(
							row =>
							{
								bool empty = true;
								for (int r = 0; r < row.Length; r++)
								{
									if (row[r] != null)
									{
										empty = false;
										break;
									}
								}
								return empty;
							});
						result = days;
						#endregion
					}
				}
				// null when there is no source or no all-day event, which leaves the list with no
				// rows.
				DataSource = result;
			}
			#endregion
		}
	}
}
