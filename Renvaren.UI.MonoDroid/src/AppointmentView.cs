/*
 * Hosts a calendar with four modes (agenda list, day, week and month) and keeps a single current
 * date that drives whichever child view is showing. A date bar with an embedded search row sits on
 * top, and a tab bar at the bottom picks the mode. Changing the mode, the date or the data source
 * funnels into UpdateCurrentView, which loads the data, hides the inactive children and rebuilds
 * the date bar labels. Child calendar and list events are turned into this view's appointment
 * click, create and drag events. The nested CalendarDataSource adapts the data source into the
 * title, colour and time range each calendar needs.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using Renvaren.UI.MonoDroid.UltimateList;
using Android.Graphics;
using Android.Views;
using System.Globalization;
using Renvaren.UI.MonoDroid.Forms.Tools;
using System.Collections;

namespace Renvaren.UI.MonoDroid
{
	public class AppointmentView : ViewGroupEx, Renvaren.UI.IAppointmentViewEx, IFilterGroupView
	{
		/// <summary>
		/// Default tab titles, also used when the data source is cleared. Their order must match
		/// the AppointmentViewMode values, because tab index and mode number are used
		/// interchangeably in UpdateCurrentView, mode_ValueChanged and SetAllowedViews.
		/// </summary>
		private static readonly string[] _PageNames = new string[] { "Agenda", "Day", "Week", "Month" };

		/// <summary>
		/// Builds every child view once, wires its events and adds it in stacking order. The week
		/// and month calendars start hidden. UpdateCurrentView is not called here, so the data and
		/// labels first appear once DataSource, Mode or CurrentDate is set.
		/// </summary>
		public AppointmentView(Android.Content.Context context) : base(context)
		{
            Focusable = true;
            FocusableInTouchMode = true;

		    // One bit per mode, shifted by the mode's numeric value. All four modes are allowed
		    // until SetAllowedViews replaces the mask.
		    m_allowedViews = (1 << (int)AppointmentViewMode.Agenda) |
                           (1 << (int)AppointmentViewMode.Day) |
                           (1 << (int)AppointmentViewMode.Week) |
                           (1 << (int)AppointmentViewMode.Month);

            IsFilterVisible = true;
			m_searchBar = new Renvaren.UI.MonoDroid.UltimateList.SearchRowView(context);
			m_searchBar.SearchChanged += OnSearchBarFilterChanged;
		    m_searchBar.SearchButtonClick += OnSearchBarButtonClick;
            m_dateBar = new DateBar(context);
			m_dateBar.SetBackgroundColor(Design.AppColors.ListBackground);
			m_dateBar.Clicked += datebar_Clicked;
			// The search row lives inside the date bar, so it is laid out with the bar rather than
			// as a separate child of this view.
			m_dateBar.AddSearchBar(m_searchBar);
			base.AddView(m_dateBar);
			m_weekCalendar = new WeekCalendar(context) 
			{ 
				ShowAllDay = true,
				AllDayText = Renvaren.UI.Platform.GetLocalizedString("Calendar.AllDay"),
				NonBusinessHoursEnabled = false
			};
			m_weekCalendar.AppointmentClicked += weekCalendar_AppointmentClicked;
			m_weekCalendar.CreateNew += weekCalendar_CreateNew;
			m_weekCalendar.CreateNewChangeDate += weekCalendar_CreateNewChangeDate;
			m_weekCalendar.CreateNewTitleFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
			m_weekCalendar.CreateNewDrawingAttributes.Flat = true;
			m_weekCalendar.CreateNewDrawingAttributes.BorderColor = (int)Color.Transparent;
			m_weekCalendar.CreateNewDrawingAttributes.DrawInnerBorder = false;
			m_weekCalendar.CreateNewDrawingAttributes.RoundedCorners = false;
			m_weekCalendar.CreateNewDrawingAttributes.BoldText = true;
			m_weekCalendar.CreateNewTimeInterval = WeekCalendar.TimeInterval.FifteenMinutes;
			m_weekCalendar.BeginDrag += weekCalendar_BeginDrag;
			m_weekCalendar.DragEnded += weekCalendar_DragEnded;
			m_weekCalendar.Visibility = ViewStates.Gone;
			Color sepColor = Design.AppColors.ListSeparator;
			m_weekCalendar.SetBackgroundColor(Design.AppColors.ListBackground);
			m_weekCalendar.HourTextColor = Design.AppColors.ListForeground;
			m_weekCalendar.AmPmTextColor = sepColor;
			m_weekCalendar.AllDayTextColor = sepColor;
			m_weekCalendar.HourSeparatorColor = sepColor;
			m_weekCalendar.HalfHourSeparatorColor = sepColor;
			m_weekCalendar.DaySeparatorColor = sepColor;
			m_weekCalendar.DaySeparatorStyle = WeekCalendar.SeparatorStyle.Thin;
			m_weekCalendar.SeparatorColor = sepColor;
			base.AddView(m_weekCalendar);
			// Opens the day and week grids scrolled to the 8 o'clock row instead of midnight.
			m_weekCalendar.ScrollToHour(8);
			m_monthCalendar = new MonthCalendar(this.Context);
			m_monthCalendar.DateChanged += monthCalendar_DateChanged;
			m_monthCalendar.DateClicked += monthCalendar_DateClicked;
			m_monthCalendar.CreateNew += monthCalendar_CreateNew;
			m_monthCalendar.BeginDrag += monthCalendar_BeginDrag;
			m_monthCalendar.DragEnded += monthCalendar_DragEnded;
			m_monthCalendar.AppointmentClicked += monthCalendar_AppointmentClicked;
			m_monthCalendar.CreateNewDrawingAttributes.Flat = true;
			m_monthCalendar.CreateNewDrawingAttributes.BorderColor = (int)Color.Transparent;
			m_monthCalendar.CreateNewDrawingAttributes.DrawInnerBorder = false;
			m_monthCalendar.CreateNewDrawingAttributes.RoundedCorners = false;
			m_monthCalendar.CreateNewDrawingAttributes.BoldText = true;
			m_monthCalendar.Visibility = ViewStates.Gone;
			m_monthCalendar.ShowToday = true;
			m_monthCalendar.SetBackgroundColor(Design.AppColors.ListBackground);
			m_monthCalendar.SeparatorLightColor = sepColor;
			m_monthCalendar.SeparatorDarkColor = sepColor;
			m_monthCalendar.TextShadowColor = null;
			m_monthCalendar.OtherTextShadowColor = null;
			m_monthCalendar.DisabledTextShadowColor = null; ;
			m_monthCalendar.TodayTextShadowColor = null;
			m_monthCalendar.TodayBorderColor = null;
			m_monthCalendar.TodayBackgroundColor = Design.AppColors.ListSelBackground;
			m_monthCalendar.TodayTextColor = Design.AppColors.ListSelForeground;
			base.AddView(m_monthCalendar);
			m_alAgenda = new Renvaren.UI.MonoDroid.UltimateList.UltimateList(context);
			m_alAgenda.IsFilterVisible = false;
			m_alAgenda.ButtonClick += alAgenda_ButtonClick;
			m_alAgenda.CaptionFilterGroupChanged += alAgenda_CaptionFilterGroupChanged;
			base.AddView(m_alAgenda);
			m_switchBar = new Renvaren.UI.MonoDroid.Forms.Tools.TabBar(context);
			// Each tab selection goes through mode_ValueChanged into the Mode setter.
			m_switchBar.ItemSelected += mode_ValueChanged;
			{
				int padding = Platform.Scale(10);
				m_switchBar.SetPadding(m_switchBar.PaddingLeft, padding, m_switchBar.PaddingRight, padding);
			}

		    foreach (string pageName in _PageNames)
		    {
                // Each tab's text size is scaled from 16 the same way as the padding above.
                m_switchBar.AddTab(pageName).TextSize = Platform.Scale(16);
		    }
			base.AddView(m_switchBar);

			m_currentDate = DateTime.Today;
		}

        /// <summary>
        /// Child views are removed first. Each child's handlers are then detached before it is
        /// disposed, and its field is nulled; the filter and caption members check for null
        /// afterwards. Setting the ignore flag stops any late search-bar notification from raising
        /// FilterChanged.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
                RemoveAllViews();
			    if (m_searchBar != null)
			    {
                    m_searchBar.SearchChanged -= OnSearchBarFilterChanged;
                    m_searchBar.SearchButtonClick -= OnSearchBarButtonClick;
                    m_searchBar.Dispose();
                    m_searchBar = null;
			    }
                if (m_dateBar != null)
                {
	                m_dateBar.Clicked -= datebar_Clicked;
                    m_dateBar.Dispose();
                    m_dateBar = null;
                }
	            if (m_weekCalendar != null)
	            {
	                m_weekCalendar.AppointmentClicked -= weekCalendar_AppointmentClicked;
	                m_weekCalendar.CreateNew -= weekCalendar_CreateNew;
	                m_weekCalendar.CreateNewChangeDate -= weekCalendar_CreateNewChangeDate;
	                m_weekCalendar.BeginDrag -= weekCalendar_BeginDrag;
	                m_weekCalendar.DragEnded -= weekCalendar_DragEnded;
	                m_weekCalendar.Dispose();
	                m_weekCalendar = null;
	            }
	            if (m_monthCalendar != null)
	            {
	                m_monthCalendar.DateChanged -= monthCalendar_DateChanged;
	                m_monthCalendar.DateClicked -= monthCalendar_DateClicked;
	                m_monthCalendar.CreateNew -= monthCalendar_CreateNew;
	                m_monthCalendar.BeginDrag -= monthCalendar_BeginDrag;
	                m_monthCalendar.DragEnded -= monthCalendar_DragEnded;
	                m_monthCalendar.AppointmentClicked -= monthCalendar_AppointmentClicked;
	                m_monthCalendar.Dispose();
	                m_monthCalendar = null;
	            }
	            if (m_alAgenda != null)
	            {
	                m_alAgenda.ButtonClick -= alAgenda_ButtonClick;
	                m_alAgenda.CaptionFilterGroupChanged -= alAgenda_CaptionFilterGroupChanged;
	                m_alAgenda.Dispose();
	                m_alAgenda = null;
	            }
	            if (m_switchBar != null)
	            {
	                m_switchBar.ItemSelected -= mode_ValueChanged;
	                m_switchBar.Dispose();
	                m_switchBar = null;
	            }
			}
            m_form = null;
		    m_ignoreFilterChangedEvent = true;

			base.Dispose(disposing);
		}

        public IForm Form 
        {
            get { return m_form; } 
            // The form is handed on to the agenda list, which needs it for its own rows.
            set
            {
                m_form = value;
                m_alAgenda.Form = value;
            }
        }

		/// <summary>
		/// Takes the full size offered. The date bar and the optional tab bar are measured with at
		/// most the remaining height, and the visible content view gets exactly what is left. For
		/// example, a height of 1000 with a 120 date bar and a 100 tab bar leaves 780 for the
		/// calendar or list.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = View.MeasureSpec.GetSize(widthMeasureSpec);
			int height = View.MeasureSpec.GetSize(heightMeasureSpec);
			SetMeasuredDimension(width, height);
			int modWidth = View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);

			m_dateBar.Measure(modWidth, View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
			height -= m_dateBar.MeasuredHeight;

			if(m_switchBar.Visibility != ViewStates.Gone)
			{
				m_switchBar.Measure(modWidth, View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
				height -= m_switchBar.MeasuredHeight;
			}

			int modHeight = View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
			if(m_alAgenda.Visibility != ViewStates.Gone)
			{
			    m_alAgenda.Measure(modWidth, modHeight);
			}
			if(m_weekCalendar.Visibility != ViewStates.Gone )
			{
			    m_weekCalendar.Measure(modWidth, modHeight);
			}
            if (m_monthCalendar.Visibility != ViewStates.Gone)
            {
                m_monthCalendar.Measure(modWidth, modHeight);
            }
		}

		/// <summary>
		/// Stacks the date bar at the top and the tab bar at the bottom; the content fills the band
		/// between them. Coordinates are relative to this view, so r - l and b - t are used as
		/// width and height.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int calTop = 0;

		    // In week mode the date bar's day labels must start after the hour-title column of the
		    // week grid. That offset is computed once, when still zero, and the bar is re-measured
		    // at its current height so the new offset takes effect.
		    if (Mode == AppointmentViewMode.Week && m_dateBar.LabelsOffset == 0)
		    {
		        m_dateBar.LabelsOffset = WeekCalendar.GetTitleWidth(r - l, true);

		        m_dateBar.Measure(View.MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(m_dateBar.MeasuredHeight, MeasureSpecMode.Exactly));
		    }
			// The bottom argument both places the bar and advances calTop to the bar's bottom
			// edge, which becomes the top of the content.
			m_dateBar.Layout(0, calTop, r - l, calTop += m_dateBar.MeasuredHeight);
			if (m_switchBar.Visibility != ViewStates.Gone)
			{
			    m_switchBar.Layout(0, b - t - m_switchBar.MeasuredHeight, r - l, b - t);
				// Lowering b keeps the content's bottom edge above the tab bar.
				b -= m_switchBar.MeasuredHeight;
			}
			if (m_alAgenda.Visibility != ViewStates.Gone)
			{
				m_alAgenda.Layout(0, calTop, r - l, b - t);
			}
			if(m_weekCalendar.Visibility != ViewStates.Gone )
			{
				m_weekCalendar.Layout(0, calTop, r - l, b - t);
			}
            if(m_monthCalendar.Visibility != ViewStates.Gone)
            {
                m_monthCalendar.Layout(0, calTop, r - l, b - t);
            }
		}

		/// <summary>
		/// Reports the date shown through ViewModeChanged. In month mode the month calendar's own
		/// date is used, because stepping months in datebar_Clicked changes only that date and not
		/// m_currentDate.
		/// </summary>
		void UpdateTitle()
		{
			DateTime date = CurrentDate;
			if (Mode == AppointmentViewMode.Month)
			    date = m_monthCalendar.Date;
            var handler = ViewModeChanged;
			if(handler != null)
				handler(this, new AppointmentViewChangedArgs() { Date = date });
		}

		/// <summary>
		/// Central refresh path: it picks the child for the current mode and feeds it data for the
		/// current date. It then shows only that child and rebuilds the date bar labels, their
		/// colours and offset. Finally it syncs the tab bar to the mode.
		/// </summary>
		void UpdateCurrentView()
		{
		    var currentDate = CurrentDate.Date;
			View view = null;
			string[] labels = null;
			Color[] labelColors = null;
			int titleOffset = 0;
			switch (Mode)
			{
				case AppointmentViewMode.Agenda:
					// The agenda shows one day, from midnight to the next midnight.
					var end = currentDate.AddDays(1);
					if (m_dataSource != null)
				        m_alAgenda.DataSource = m_dataSource.GetRange(currentDate, end);

					view = m_alAgenda;
					break;
				case AppointmentViewMode.Month:
			        // The month calendar is always positioned on the first day of the month.
			        currentDate = new DateTime(currentDate.Year, currentDate.Month, 1);
					m_monthCalendar.Date = currentDate;

					if (m_dataSource != null)
					{
						m_monthCalendar.DataSource = new CalendarDataSource(m_dataSource);
					}
					view = m_monthCalendar;

					//compute dow title
					DateTimeFormatInfo dfi = DateTimeFormatInfo.CurrentInfo;
					labels = new string[7];
					labelColors = new Color[7];
					DayOfWeek dow = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;
				    // Seven abbreviated day names starting at the culture's first day of the week.
				    // The modulo wraps Saturday (6) to Sunday (0); for example, a Monday start
				    // gives Mon through Sun.
				    for (int i = 0; i < 7; i++)
				    {
				        labels[i] = dfi.GetAbbreviatedDayName(dow);
				        labelColors[i] = Design.AppColors.ListForeground;
				        dow = (DayOfWeek) (((int) dow + 1)%7);
				    }
				    break;
				case AppointmentViewMode.Day:
				case AppointmentViewMode.Week:
					if (Mode == AppointmentViewMode.Day)
					{
						m_weekCalendar.Date = currentDate;
						m_weekCalendar.IsDayCalendar = true;
					}
					else
					{
						// The week grid starts from the week start given by GetWeekStartDay. Seven
						// days are walked from there, but a label is made only for days whose bit
						// is set in AllowedDays. Bit n stands for DayOfWeek n, with Sunday as bit
						// 0.
						currentDate = currentDate.GetWeekStartDay();
						m_weekCalendar.Date = currentDate;
						m_weekCalendar.IsDayCalendar = false;
						titleOffset = WeekCalendar.GetTitleWidth(Width, true); 
						CultureInfo culture = CultureInfo.CurrentCulture;
					    var labelsTemp = new List<string>(7);
					    var labelColorsTemp = new List<Color>(7);
					    for (int i = 0; i < 7; i++)
					    {
					        if (((int)m_weekCalendar.AllowedDays & 1 << (int)currentDate.DayOfWeek) != 0)
					        {
					            var dayName = culture.DateTimeFormat.GetAbbreviatedDayName(currentDate.DayOfWeek);

					            // The day number is right-aligned in two characters, so the 3rd
					            // renders as "Mon  3" next to "Tue 10".
					            labelsTemp.Add(string.Format("{0} {1,2}", dayName, currentDate.Day));
					            // Today's label takes the selection background colour. Days
					            // outside the minimum or maximum date are drawn in black at alpha
					            // 128, and all other days in the normal foreground colour.
					            labelColorsTemp.Add(currentDate.Date == DateTime.Now.Date
					                ? Design.AppColors.ListSelBackground
					                : (m_weekCalendar.MinimumDate != null && currentDate.Date < m_weekCalendar.MinimumDate.Value.Date) ||
					                  (m_weekCalendar.MaximumDate != null && currentDate.Date > m_weekCalendar.MaximumDate.Value.Date)
					                    ? new Color(0, 0, 0, 128)
					                    : Design.AppColors.ListForeground);
					        }

					        currentDate = currentDate.AddDays(1);
					    }

					    labels = labelsTemp.ToArray();
					    labelColors = labelColorsTemp.ToArray();
					}

					if (m_dataSource != null)
				        m_weekCalendar.DataSource = new CalendarDataSource(m_dataSource);
					view = m_weekCalendar;
					break;
				default:
					break;
			}
			// Exactly the chosen child stays visible. The Gone ones are then skipped by OnMeasure
			// and OnLayout.
			m_alAgenda.Visibility = m_alAgenda == view ? ViewStates.Visible : ViewStates.Gone;
			m_weekCalendar.Visibility = m_weekCalendar == view ? ViewStates.Visible : ViewStates.Gone;
			m_monthCalendar.Visibility = m_monthCalendar == view ? ViewStates.Visible : ViewStates.Gone;

			view.BringToFront();
			UpdateTitle();
		    // Titles other than week mode get offset 0. This also resets the value so OnLayout
		    // recomputes it the next time week mode is entered.
		    m_dateBar.LabelsOffset = titleOffset;
			m_dateBar.SetLabels(labels, labelColors);
			// Tab index equals mode number. mode_ValueChanged sends that value back to Mode, whose
			// equality guard turns a repeat of the same mode into a no-op.
			m_switchBar.SelectedIndex = (int)Mode;
		}

		/// <summary>
		/// The arrows step by one unit of the current mode. Month moves by a calendar month only if
		/// the month calendar accepts it. Agenda and day move to the next or previous allowed
		/// weekday, and week moves by seven days. The new date goes straight into m_currentDate
		/// after IsValidWeekDate, so the CurrentDate setter's clamping and data source refresh are
		/// not run.
		/// </summary>
		void datebar_Clicked(object sender, DateBar.DateBarClickedEventArgs e)
		{
			bool forward = e.Arrow == DateBar.DateBarClickedEventArgs.DateBarArrow.Right;
			switch (Mode)
			{
				case AppointmentViewMode.Month:
					DateTime date = m_monthCalendar.Date;
				    var next = date.AddMonths(forward ? 1 : -1);
					if(m_monthCalendar.IsValidMonth(next))
					{
						m_monthCalendar.Date = next;
					}
					return; 
				case AppointmentViewMode.Agenda:
				case AppointmentViewMode.Day:
				case AppointmentViewMode.Week:
					DateTime newDate = m_currentDate;
					if (Mode == AppointmentViewMode.Agenda || Mode == AppointmentViewMode.Day)
					    newDate = GetNextAvailableDay(newDate.Date, forward);
					else
					    newDate = newDate.AddDays(forward ? 7 : -7);

					if(IsValidWeekDate(newDate))
					{
						m_currentDate = newDate;
						UpdateCurrentView();
					}
					return; 
				default:
					return;
			}
		}

		void mode_ValueChanged(object sender, EventArgs e)
		{
			int newMode = ((TabBar)sender).SelectedIndex;
			this.Mode = (AppointmentViewMode)newMode;

		}

		/// <summary>
		/// Steps one day at a time in the given direction until it reaches a weekday whose bit is
		/// set in AllowedDays; the start date itself is never returned. With Monday to Friday
		/// allowed, going forward from Friday skips Saturday and Sunday and returns Monday. The
		/// loop ends only if at least one day bit is set.
		/// </summary>
		DateTime GetNextAvailableDay(DateTime date, bool next)
		{
			int adding = next ? 1 : -1;
			do
			{
				date = date.AddDays(adding);
			} while ((1 << (int)date.DayOfWeek & (int)m_weekCalendar.AllowedDays) == 0);
			return date;
		}

		private Renvaren.UI.IAppointmentDataSource m_dataSource;
		private SearchRowView m_searchBar;
		private DateBar m_dateBar;
		private Renvaren.UI.MonoDroid.UltimateList.UltimateList m_alAgenda;
		private MonthCalendar m_monthCalendar;
		private TabBar m_switchBar;
		private WeekCalendar m_weekCalendar;
		private AppointmentViewMode m_mode;
		private IForm m_form;

		/// <summary>
		/// Setting the source retitles the tabs and redraws the view. With no source, each child's
		/// data is cleared and the default names return. Otherwise each tab asks the source for a
		/// localized title, passing the tab's position as the mode number. The counter advances
		/// only for non-null tab items.
		/// </summary>
		public Renvaren.UI.IAppointmentDataSource DataSource
		{
			get { return m_dataSource; }
			set
			{
				m_dataSource = value;
				int i = 0;
				if (m_dataSource == null)
				{
					m_alAgenda.DataSource = null;
					m_weekCalendar.DataSource = null;
					m_monthCalendar.DataSource = null;
                    foreach (var item in m_switchBar.Items)
					{
						if(item != null)
						    item.Title = _PageNames[i++];
					}
				}
				else
				{
                    foreach (var item in m_switchBar.Items)
					{
						if(item != null)
						    item.Title = m_dataSource.GetModeLocalizedString((AppointmentViewMode)i++);
					}
				}
				UpdateCurrentView();
			}
		}

        public IFilterListView AgendaView
        {
            get { return m_alAgenda; }
        }

		public AppointmentViewMode Mode
		{
			get { return m_mode; }
			// Switching into agenda or day mode pulls the current date inside the minimum and
			// maximum range, using the bound value itself when it is outside. Week and month modes
			// keep the date unchanged.
			set
			{
				if(m_mode != value)
				{
					m_mode = value;
					if ((m_mode == AppointmentViewMode.Agenda) || (m_mode == AppointmentViewMode.Day))
					{
						var date = CurrentDate.Date;
					    if (m_weekCalendar.MinimumDate != null)
					    {
					        if (date < m_weekCalendar.MinimumDate.Value.Date)
					            date = m_weekCalendar.MinimumDate.Value;
					    }
					    if (m_weekCalendar.MaximumDate != null)
					    {
					        if (date > m_weekCalendar.MaximumDate.Value.Date)
					            date = m_weekCalendar.MaximumDate.Value;
					    }
						m_currentDate = date;
					}
					UpdateCurrentView();
				}
			}
		}

        public void ToggleNextMode()
        {
            
        }

		DateTime m_currentDate;
		public DateTime CurrentDate
		{
			get { return m_currentDate; }
			// Clamps the date into the allowed range, then moves it onto an allowed weekday. From
			// a clamped minimum it searches forward and from a clamped maximum backward, so both
			// ends stay inside the range. For example, a minimum that falls on a Saturday, with
			// only Monday to Friday allowed, becomes the following Monday. The source is then
			// refreshed before the redraw.
			set
			{
				if (m_weekCalendar.MinimumDate != null)
				{
					if (value.Date < m_weekCalendar.MinimumDate.Value.Date)
				{
						value = m_weekCalendar.MinimumDate.Value.Date;
						if ((1 << (int)value.DayOfWeek & (int)m_weekCalendar.AllowedDays) == 0)
							value = GetNextAvailableDay(value, true);
					}
				}
				if (m_weekCalendar.MaximumDate != null)
				{
					if (value.Date > m_weekCalendar.MaximumDate.Value.Date)
						{
						value = m_weekCalendar.MaximumDate.Value.Date;
						if ((1 << (int)value.DayOfWeek & (int)m_weekCalendar.AllowedDays) == 0)
							value = GetNextAvailableDay(value, false);
						}
					}
				m_currentDate = value;
				if (m_dataSource != null)
					m_dataSource.Refresh();
				UpdateCurrentView();
			}
		}

		#region IFilterView members

		public bool IsFilterVisible
		{
			get { return m_searchBar != null && (m_searchBar.Visibility == Android.Views.ViewStates.Visible); }
			set
			{
                if(m_searchBar != null)
				m_searchBar.Visibility = value ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			}
		}

        public string FilterText
		{
			get
			{
			    return m_searchBar == null ? null : m_searchBar.Text;
			}
		}

		public string EmptyFilterText
		{
			get { return m_searchBar == null ? null : m_searchBar.Placeholder; }
            set { if(m_searchBar != null) m_searchBar.Placeholder = value; }
		}

        public FilterGroup FilterGroup
        {
            get;
            set;
        }

        bool m_ignoreFilterChangedEvent;
        /// <summary>
        /// The flag is set only for the duration of the assignment, so the search bar's change
        /// notification during a programmatic set is swallowed when raiseChangeEvent is false. The
        /// flag is reset right after.
        /// </summary>
        public void SetFilterText(string text, bool raiseChangeEvent)
        {
            if (m_searchBar != null)
            {
                m_ignoreFilterChangedEvent = !raiseChangeEvent;
                m_searchBar.Text = text;
                m_ignoreFilterChangedEvent = false;
            }
        }

		public event EventHandler<FilterChangedEventArgs> FilterChanged;

		#endregion

		#region IFilterGroupView members

		public string Caption
        {
			get 
			{
				return m_alAgenda == null ? null : m_alAgenda.Caption;
			}
			set 
			{
				if (m_alAgenda != null)
					m_alAgenda.Caption = value;
			}
		}

        public event EventHandler CaptionFilterGroupChanged;
		#endregion

		#region	Private members

        private void OnAppointmentClick(object item)
        {
            var handler = AppointmentClick;
            if (handler != null)
            {
                AppointmentClickArgs e = new AppointmentClickArgs() {Appointment = item};
                handler(this, e);
            }
		}

        public void RaiseFilterChanged()
        {
            var handler = FilterChanged;
            if (handler != null)
            {
                handler(this, new FilterChangedEventArgs(FilterChangeKind.All));
            }
		}

        /// <summary>
        /// The filter fires only once editing ends, only while this view is visible, and not during
        /// a suppressed SetFilterText. Keystrokes before that do not raise FilterChanged.
        /// </summary>
        private void OnSearchBarFilterChanged(object sender, SearchBar.SearchBarChangedEventArgs e)
		{
            if (!m_ignoreFilterChangedEvent && Visibility == ViewStates.Visible && e.Type == SearchBar.ChangeType.EditingEnded)
		        RaiseFilterChanged();
        }

        private void OnSearchBarButtonClick(object sender, SearchButtonClickEventArgs e)
        {
            var handler = SearchButtonClick;
            if (handler != null)
                handler(this, e);
        }

		#endregion

		#region IListView members

		/// <summary>
		/// Reloads only the child that matches the mode. Unlike UpdateCurrentView, it leaves the
		/// visibility, labels and dates alone.
		/// </summary>
		public void Refresh()
		{
			if (m_dataSource != null)
			{
				switch (Mode)
				{
                    case AppointmentViewMode.Agenda:
                        var date = CurrentDate.Date;
                        m_alAgenda.DataSource = m_dataSource.GetRange(date, date.AddDays(1));
						break;
					case AppointmentViewMode.Day:
					case AppointmentViewMode.Week:
						m_weekCalendar.DataSource = new CalendarDataSource(m_dataSource);
						break;
					case AppointmentViewMode.Month:
						m_monthCalendar.DataSource = new CalendarDataSource(m_dataSource);
						break;
				}
			}
		}
		public event EventHandler ViewModeChanged;
		#endregion

        public event EventHandler<AppointmentCreateArgs> AppointmentCreate;
        public event EventHandler<AppointmentBeginDragArgs> AppointmentBeginDrag;
        public event EventHandler<AppointmentDragEndedArgs> AppointmentDragEnded;
        public event EventHandler<AppointmentClickArgs> AppointmentClick;

	    public void SetAllowedRange(DateTime? start, DateTime? end)
	    {
	        m_weekCalendar.MinimumDate = start;
	        m_weekCalendar.MaximumDate = end;

	        m_monthCalendar.MinimumDate = start;
	        m_monthCalendar.MaximumDate = end;

	        // Assigning the date to itself reruns the CurrentDate setter. That re-clamps it to the
	        // new range and redraws with the new limits.
	        CurrentDate = CurrentDate;
	    }

	    public void SetBusinessHours(int startMinute, int endMinute)
	    {
	        m_weekCalendar.SetBusinessHours(startMinute, endMinute);
	    }

        public void SetBusinessDays(int mask)
        {
            // The mask is cast straight to the calendar's day flags, so bit n must mean DayOfWeek
            // n as in the checks elsewhere. The self-assignment then moves the current date off a
            // day that is no longer allowed.
            m_weekCalendar.AllowedDays = (WeekCalendar.WeekDay)mask;

            CurrentDate = CurrentDate;
        }

        private int m_allowedViews;
        /// <summary>
        /// Enables the tab for each set bit 0 to 3 (one per mode) and hides the whole tab bar when
        /// fewer than two modes remain. A mask of 0b0101 (agenda and week) keeps the bar; 0b0100
        /// (week only) hides it.
        /// </summary>
        public void SetAllowedViews(int mask)
        {
            m_allowedViews = mask;
            int allowedViewCount = 0;
            for (int i = 0; i < 4; i++)
            {
                bool show = (m_allowedViews & (1 << i)) != 0;
                m_switchBar.Items[i].Enabled = show;
                if (show)
                    allowedViewCount++;
            }

            m_switchBar.Visibility = allowedViewCount > 1 ? ViewStates.Visible : ViewStates.Gone;
        }

        public event EventHandler<SearchButtonClickEventArgs> SearchButtonClick;

        public List<IListSearchButton> SearchButtons
        {
            get { return m_searchBar == null ? null : m_searchBar.Buttons; }
            set { if(m_searchBar != null) m_searchBar.Buttons = value; }
        }

		#region WeekCalendar CalendarView Handlers

		/// <summary>
		/// Drops seconds and sub-seconds but keeps the date kind, so 10:30:45.500 becomes 10:30:00.
		/// </summary>
		DateTime StripDate(DateTime dt)
		{
			return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0, dt.Kind);
		}

		void weekCalendar_AppointmentClicked(object sender, EventArgs e)
		{
            OnAppointmentClick(m_weekCalendar.SelectedItem);
		}

        /// <summary>
        /// Tapping an existing appointment in the week grid counts as a click on it. An empty slot
        /// requests a new appointment one hour long, so a tap at 09:15 asks for 09:15 to 10:15.
        /// </summary>
        void weekCalendar_CreateNew(object sender, CreateNewArgs e)
        {
            if (m_weekCalendar.SelectedItem != null)
            {
                OnAppointmentClick(m_weekCalendar.SelectedItem);
                return;
            }

            var handler = AppointmentCreate;
            if (handler != null)
            {
                AppointmentCreateArgs ee = new AppointmentCreateArgs()
                    {
                        StartDate = e.Date,
                        EndDate = e.Date.AddHours(1)
                    };
                handler(this, ee);
            }

        }

        /// <summary>
        /// Dragging a new item past the grid edge pages the view: day mode goes to the adjacent
        /// allowed weekday and week mode moves by seven days. Neither is checked against the range.
        /// </summary>
        void weekCalendar_CreateNewChangeDate(object sender, WeekCalendar.CreateNewChangeDateEventArgs e)
		{
			bool next = e.ToNext;
		    var date = m_currentDate;
			if (Mode == AppointmentViewMode.Day)
			    date = GetNextAvailableDay(date.Date, next);
			else
			    date = date.AddDays(next ? 7 : -7);
		    m_currentDate = date;
			UpdateCurrentView();
		}

		/// <summary>
		/// With no subscriber the drag is cancelled. Otherwise the subscriber's Cancel decision is
		/// copied back to the calendar.
		/// </summary>
		void weekCalendar_BeginDrag(object sender, BeginDragEventArgs e)
		{
		    var handler = AppointmentBeginDrag;
			if (handler != null)
			{
			    var ee = new AppointmentBeginDragArgs() { Cancel = e.Cancel, Appointment = e.Item};
                handler(this, ee);
                e.Cancel = ee.Cancel;
			}
			else
				e.Cancel = true;
		}

		void weekCalendar_DragEnded(object sender, DragEndedEventArgs e)
		{		
		    var handler = AppointmentDragEnded;
			if(handler != null)
			{
                AppointmentDragEndedArgs ee = new AppointmentDragEndedArgs()
                    {
                        Appointment = e.Item,
                        StartDate = e.Start,
                        EndDate = e.End
                    };
				handler(this, ee);
			}
		}

		/// <summary>
		/// For agenda and day, the date itself must lie within the bounds. For week mode a whole
		/// week is judged: its start must not be after the maximum, and the next week's start must
		/// not be before the minimum. With a minimum on the 12th, a week starting on the 3rd is
		/// rejected (10 &lt; 12) and one starting on the 10th is accepted (17 ≥ 12). Month mode
		/// always passes.
		/// </summary>
		bool IsValidWeekDate(DateTime date)
		{
			date = date.Date;
            if (Mode == AppointmentViewMode.Agenda || Mode == AppointmentViewMode.Day)
            {
                if (m_weekCalendar.MinimumDate != null)
                {
                    if (date < m_weekCalendar.MinimumDate.Value.Date)
                        return false;
                }

                if (m_weekCalendar.MaximumDate != null)
                {
                    if (date > m_weekCalendar.MaximumDate.Value.Date)
                        return false;
                }
                return true;
            }
	        if (Mode == AppointmentViewMode.Week)
	        {
	            date = date.GetWeekStartDay();

	            if (m_weekCalendar.MaximumDate != null)
	            {
	                if (date > m_weekCalendar.MaximumDate.Value.Date)
	                    return false;
	            }

                date = date.AddDays(7);
                if (m_weekCalendar.MinimumDate != null)
                {
                    if (date < m_weekCalendar.MinimumDate.Value.Date)
                        return false;
                }
	        }
	        return true;
		}

		#endregion

		#region MonthCalendar CalendarView Handlers

		void monthCalendar_DateChanged(object sender, EventArgs e)
		{
			UpdateTitle();
		}

		/// <summary>
		/// Clicking a day cell raises AppointmentClick with only the date filled in and no
		/// appointment.
		/// </summary>
		void monthCalendar_DateClicked(object sender, EventArgs e)
		{
		    var handler = AppointmentClick;
			if (handler != null)
			{
                AppointmentClickArgs ee = new AppointmentClickArgs() {Date = m_monthCalendar.SelectedDate};
                handler(this, ee);
			}
		}

		void monthCalendar_AppointmentClicked(object sender, EventArgs e)
		{
            OnAppointmentClick(m_monthCalendar.SelectedItem);
		}

		/// <summary>
		/// Creation is cancelled unless a subscriber exists and the tapped day is an allowed
		/// weekday. An existing selected appointment is treated as a click instead. A new
		/// appointment spans the whole day, from midnight to the next midnight.
		/// </summary>
		void monthCalendar_CreateNew(object sender, CreateNewArgs e)
		{
			e.Cancel = true;
            if (m_monthCalendar.SelectedItem != null)
            {
                OnAppointmentClick(m_monthCalendar.SelectedItem);
                return;
            }
            
            var handler = AppointmentCreate;
            if (handler != null)
            {
                var date = StripDate(e.Date);
                if ((1 << (int)date.DayOfWeek & (int)m_weekCalendar.AllowedDays) != 0)
                {
                    AppointmentCreateArgs ee = new AppointmentCreateArgs() { StartDate = date.Date, EndDate = date.Date.AddDays(1) };

                    handler(this, ee);
                    e.Cancel = false;
                }
            }
		}

		void monthCalendar_BeginDrag(object sender, BeginDragEventArgs e)
		{
		    var handler = AppointmentBeginDrag;
            if (handler != null)
            {
                var ee = new AppointmentBeginDragArgs() { Cancel = e.Cancel, Appointment = e.Item };
                handler(this, ee);
                e.Cancel = ee.Cancel;
			}
			else
				e.Cancel = true;
		}

		/// <summary>
		/// A drop onto a day that is not allowed is silently dropped. Otherwise the start and end
		/// are forwarded with seconds removed.
		/// </summary>
		void monthCalendar_DragEnded(object sender, DragEndedEventArgs e)
		{
		    var handler = AppointmentDragEnded;
            if (handler != null)
            {
                if ((1 << (int)e.Start.DayOfWeek & (int)m_weekCalendar.AllowedDays) != 0)
                {
                    AppointmentDragEndedArgs ee = new AppointmentDragEndedArgs()
                    {
                        Appointment = e.Item,
                        StartDate = StripDate(e.Start),
                        EndDate = StripDate(e.End)
                    };
                    handler(this, ee);
                }
			}
		}

		#endregion

		
		#region UltimateList Event handlers

		/// <summary>
		/// Only the list's "More" button is handled; it reports the row's value as an appointment
		/// click.
		/// </summary>
		void alAgenda_ButtonClick(object sender, ListButtonEventArgs e)
		{
			if(e.Name == "More")
			{
                object item = m_alAgenda.GetItemValue(e.Row);
                OnAppointmentClick(item);
			}
		}

        void alAgenda_CaptionFilterGroupChanged(object sender, System.EventArgs e)
        {
            var handler = CaptionFilterGroupChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

		#endregion

		/// <summary>
		/// Adapter that gives the calendars the title, colours and time range of each appointment
		/// by asking the wrapped source for bound values. The Color value must unbox as an int, and
		/// the StartDate and EndDate values as DateTime, or the casts throw.
		/// </summary>
		private class CalendarDataSource : IAppointmentDataSource
		{
			private Renvaren.UI.IAppointmentDataSource m_dataSource;

			public CalendarDataSource(Renvaren.UI.IAppointmentDataSource dataSource)
			{
				m_dataSource = dataSource;
			}

			public AppointmentDrawingAttributes GetAppointmentDrawingAttributes(object appointment, out string title)
			{
			    title = (string) m_dataSource.GetBindingValue(appointment, AppointmentProperty.Title);

			    var attribs = new AppointmentDrawingAttributes()
			    {
			        TextSize = Platform.Scale(10),
			        Flat = true,
			        DrawInnerBorder = false,
					TextShadowColor = (int)Color.Transparent,
                    SelectedTextShadowColor = (int)Color.Transparent,
			        BorderColor = (int) Color.Transparent,
			        SelectedBorderColor = (int) Color.Transparent,
			        RoundedCorners = false,
			        BoldText = true
			    };
			    
                {
                    // A colour of 0 means none is set, so the calendar's default colours are kept.
                    var color = (int)m_dataSource.GetBindingValue(appointment, AppointmentProperty.Color);
                    if (color != 0)
                    {
                        attribs.BackgroundColor = GetColor(color, false);
                        attribs.SelectedBackgroundColor = GetColor(color, true);
                    }
                }
				return attribs;
			}

            public void GetAppointmentDuration(object appointment, out DateTime start, out DateTime end)
			{
                start = (DateTime)m_dataSource.GetBindingValue(appointment, AppointmentProperty.StartDate);
                end = (DateTime)m_dataSource.GetBindingValue(appointment, AppointmentProperty.EndDate);
			}

            public IEnumerable GetAppointments(DateTime start, DateTime end)
			{
			    return m_dataSource.GetRange(start, end);
			}

		    private int GetColor(Guid customerID, byte alpha, bool selected)
		    {
		        int hash = customerID.GetHashCode();
		        int taskColorAdj = ((hash & unchecked((int)0xff000000)) >> 24 << 2) & 60;
		        int taskR = ((hash & 0xff0000) >> 17) ^ taskColorAdj;
		        int taskG = ((hash & 0xff00) >> 9) ^ taskColorAdj;
		        int taskB = ((hash & 0xff) >> 1) ^ taskColorAdj;
                int adj = selected ? 0 : 127;
                return (alpha << 24) | ((taskR + adj) << 16) | ((taskG + adj) << 8) | (taskB + adj);
            }

            /// <summary>
            /// Applies a fixed alpha of 0xC0 to the RGB part and darkens each channel by 127 when
            /// selected, clamping at 0. For example, 0x3366CC gives 0xC03366CC when unselected and
            /// 0xC000004D when selected: 51 and 102 drop below zero to 0, and 204 becomes 77.
            /// </summary>
            private int GetColor(int color, bool selected)
            {
                const int alpha = unchecked((int)0xc0000000);
                int taskColorAdj = selected ? -127 : 0;
                int taskR = ((color & 0xff0000) >> 16) + taskColorAdj;
                int taskG = ((color & 0xff00) >> 8) + taskColorAdj;
                int taskB = (color & 0xff) + taskColorAdj;
                return alpha | ((taskR < 0 ? 0 : taskR) << 16) | ((taskG < 0 ? 0 : taskG) << 8) | (taskB < 0 ? 0 : taskB);
            }
        }
	}

}
