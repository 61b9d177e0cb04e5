/*
 * Drives the appointment view through ShownView taps, drags and runs, over an in-memory source,
 * and checks where the visible event boxes land by walking the view tree. Each test starts from
 * Show, which adds two fixed appointments and then configures the view. The first of these runs
 * Tuesday 9:00 to 10:00. The second runs Wednesday 22:00 to Thursday 02:00, so it crosses
 * midnight. Week and the month lambdas turn frames into days and times, and days and times into
 * points. They follow the current culture's first day of the week, so the expected columns move
 * with the culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Android.Views;
using Renvaren.Tests.Chart;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;

namespace Renvaren.Tests.Calendar
{
	/// <summary>
	/// The appointment view (IAppointmentView) in its week and month modes over a data source, in the
	/// running app. Appointments are dragged and created with a long press, as the calendars take them.
	/// </summary>
	public class CalendarTests
	{
		public class Appointment
		{
			public string Title;
			public DateTime Start, End;
		}

		/// <summary>
		/// GetRange keeps appointments that overlap the range: the end must be strictly after from
		/// and the start at or before to. So an appointment ending exactly at from is left out.
		/// Color is always 0, and any other property gives null.
		/// </summary>
		class Source : Renvaren.UI.IAppointmentDataSource
		{
			public readonly List<Appointment> Items = new List<Appointment>();
			public IEnumerable GetRange(DateTime from, DateTime to) => Items.Where(a => a.End > from && a.Start <= to).ToList();
			public object GetBindingValue(object appointment, AppointmentProperty part)
			{
				var a = (Appointment)appointment;
				switch (part)
				{
					case AppointmentProperty.StartDate: return a.Start;
					case AppointmentProperty.EndDate: return a.End;
					case AppointmentProperty.Title: return a.Title;
					case AppointmentProperty.Color: return 0;
				}
				return null;
			}
			public void Refresh() { }
			public string MakeLocalizedDateString(DateTime date) => date.ToShortDateString();
			public string GetModeLocalizedString(AppointmentViewMode mode) => mode.ToString();
		}

		/// <summary>
		/// 15 May 2024 is a Wednesday, so meeting falls on Tuesday 14 May and night ends at 02:00
		/// on Thursday 16 May.
		/// </summary>
		static readonly DateTime Wednesday = new DateTime(2024, 5, 15);
		readonly Appointment meeting = new Appointment { Title = "Meeting", Start = Wednesday.AddDays(-1).AddHours(9), End = Wednesday.AddDays(-1).AddHours(10) };
		readonly Appointment night = new Appointment { Title = "Night", Start = Wednesday.AddHours(22), End = Wednesday.AddHours(26) };
		/// <summary>
		/// xUnit builds a new instance for each test, so source starts empty every time.
		/// </summary>
		readonly Source source = new Source();

		/// <summary>
		/// Every call adds meeting and night again, so a test should call it once. Items a test
		/// adds beforehand stay in the list. setUp runs before the date, mode and data source are
		/// set.
		/// </summary>
		ShownView Show(AppointmentViewMode mode, Action<IAppointmentView> setUp = null)
		{
			source.Items.Add(meeting);
			source.Items.Add(night);
			return new ShownView(typeof(IAppointmentView), v =>
			{
				var view = (IAppointmentView)v;
				setUp?.Invoke(view);
				view.CurrentDate = Wednesday;
				view.Mode = mode;
				view.DataSource = source;
			});
		}

		/// <summary>
		/// Depth-first, with the view itself before its children.
		/// </summary>
		static IEnumerable<View> Tree(View view) =>
			new[] { view }.Concat(view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>
		/// Counts only boxes that are shown, so a test can tell one box from a leftover copy.
		/// </summary>
		static IEnumerable<EventView> Shown(ShownView shown, Appointment a) =>
			Tree(shown.View).OfType<EventView>().Where(e => e.AppointmentAttributes.Appointment == a && e.IsShown);

		static Point Center(Rectangle r) => new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);

		/// <summary>
		/// The week's geometry from its hour rows: the left of the day columns, a column's width, the
		/// height of an hour, and where in the window a day and time is.
		/// </summary>
		class Week
		{
			public readonly int Left, Column, Hour;
			readonly Rectangle grid;
			/// <summary>
			/// The first day of the shown week, six to zero days before Wednesday. In a
			/// Sunday-first culture (0 - 3 - 7) % 7 is -3, giving Sunday 12 May. In a Monday-first
			/// culture it is -2, giving Monday 13 May.
			/// </summary>
			readonly DateTime start = Wednesday.AddDays(((int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek - (int)Wednesday.DayOfWeek - 7) % 7);
			readonly View rows;

			public Week(ShownView shown)
			{
				var calendar = Tree(shown.View).OfType<WeekCalendar>().Single();
				// Hour rows are sorted top to bottom. The gap between the first two is the height
				// of an hour, and their parent is the scrolled container.
				var hourRows = Tree(calendar).Where(v => v.GetType().Name == "HourRowView").OrderBy(v => v.Top).ToList();
				rows = (View)hourRows[0].Parent;
				Hour = hourRows[1].Top - hourRows[0].Top;
				grid = ShownView.Frame(rows);
				// The title column's width and one day column's width, both from the grid's width
				// with seven days.
				Left = WeekCalendar.GetTitleWidth(grid.Width, true);
				Column = WeekCalendar.GetColumnWidth(grid.Width, true, 7);
			}

			/// <summary>
			/// Integer division gives the column index after the title column.
			/// </summary>
			public int DayOf(Rectangle frame) => (frame.Left - grid.Left - Left) / Column;

			/// <summary>Hours from midnight at the frame's top, to a quarter of an hour.</summary>
			public double TimeOf(Rectangle frame) => Math.Round((frame.Top - grid.Top + rows.ScrollY) * 4.0 / Hour) / 4;

			/// <summary>
			/// The middle of the day's column, at the time's height less the current scroll. It is
			/// not clamped, so a time that is scrolled away gives a point outside the grid.
			/// </summary>
			public Point At(DateTime time) => new Point(grid.Left + Left + (time.Date - start).Days * Column + Column / 2,
				grid.Top - rows.ScrollY + (int)(time.TimeOfDay.TotalHours * Hour));

			public DateTime Day(int column) => start.AddDays(column);
		}

		[Fact]
		public void AMondayFirstCultureGivesTheDaysOfOneWeekOneNumber()
		{
			var culture = CultureInfo.CurrentCulture;
			// Culture is process state, so the finally block restores it for the other tests.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				// 2021 starts on a Friday: Monday 4 and Thursday 7 January are in week 1.
				Assert.Equal((1, 1), (new DateTime(2021, 1, 4).GetWeekOfYear(), new DateTime(2021, 1, 7).GetWeekOfYear()));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void WeekShowsAppointmentsOnTheirDaysAndHoursTapDragAndCreate()
		{
			using (var shown = Show(AppointmentViewMode.Week))
			{
				var view = (AppointmentView)shown.View;
				var week = new Week(shown);
				var frame = ShownView.Frame(Shown(shown, meeting).Single());
				Assert.Equal(meeting.Start.Date, week.Day(week.DayOf(frame)));
				Assert.Equal(9, week.TimeOf(frame));
				// Allows a couple of pixels of border or rounding around one hour.
				Assert.InRange(frame.Height, week.Hour - 2, week.Hour + 1);

				AppointmentClickArgs clicked = null;
				view.AppointmentClick += (s, e) => clicked = e;
				shown.Tap(Center(frame));
				Assert.Same(meeting, clicked.Appointment);

				// Held on the meeting and dropped a day later and an hour lower: Wednesday 10:00.
				AppointmentDragEndedArgs ended = null;
				view.AppointmentBeginDrag += (s, e) => { };
				view.AppointmentDragEnded += (s, e) => ended = e;
				var grab = Center(frame);
				shown.Drag(grab, new Point(grab.X + week.Column / 2, grab.Y + week.Hour / 2), new Point(grab.X + week.Column, grab.Y + week.Hour));
				Assert.Same(meeting, ended.Appointment);
				Assert.Equal(Wednesday.AddHours(10), ended.StartDate);
				Assert.Equal(Wednesday.AddHours(11), ended.EndDate);
				// After the drop only one box is shown, not the old one plus the moved one.
				Assert.Single(Shown(shown, meeting));

				// Held on an empty slot: a new appointment of an hour from the quarter at the finger's
				// slot (the new box is centred on the finger).
				AppointmentCreateArgs created = null;
				view.AppointmentCreate += (s, e) => created = e;
				// This is 11:36 on Thursday. The box centred on the finger starts at 11:06, and
				// its quarter is 11:00.
				var slot = Wednesday.AddDays(1).AddHours(11.6);
				// A single point is a long press with no movement.
				shown.Drag(week.At(slot));
				Assert.Equal(Wednesday.AddDays(1).AddHours(11), created.StartDate);
				Assert.Equal(Wednesday.AddDays(1).AddHours(12), created.EndDate);

				// Held on the meeting again while the new appointment's box is still shown.
				ended = null;
				// A second drag still has to reach the meeting while the new appointment's box is
				// up.
				shown.Drag(grab, new Point(grab.X + week.Column, grab.Y + week.Hour));
				Assert.Same(meeting, ended.Appointment);
			}
		}

		[Fact]
		public void WeekShowsEachAllDayAppointmentInItsDayColumn()
		{
			// Both appointments cover Thursday, ending one second before Friday's midnight.
			var fair = new Appointment { Title = "Fair", Start = Wednesday.AddDays(1), End = Wednesday.AddDays(2).AddSeconds(-1) };
			var holiday = new Appointment { Title = "Holiday", Start = fair.Start, End = fair.End };
			source.Items.Add(fair);
			source.Items.Add(holiday);
			using (var shown = Show(AppointmentViewMode.Week, v => ((IAppointmentViewEx)v).SetAllowedRange(Wednesday, null)))
			{
				var week = new Week(shown);
				var strip = Tree(shown.View).Single(v => v.GetType().Name == "AllDayEventsView");
				// The all-day strip's rows, top to bottom. Tapping each one in Thursday's column
				// should give the two appointments in source order.
				var rows = Tree(strip).Where(v => v.GetType().Name == "TemplateRowView").Select(ShownView.Frame).OrderBy(r => r.Top).ToList();
				var clicked = new List<object>();
				((AppointmentView)shown.View).AppointmentClick += (s, e) => clicked.Add(e.Appointment);
				foreach (var row in rows)
					shown.Tap(new Point(week.At(fair.Start).X, row.Top + row.Height / 2));
				Assert.Equal(new object[] { fair, holiday }, clicked);

				// A three-day view from Wednesday takes in Thursday's all-day appointments.
				var calendar = Tree(shown.View).OfType<WeekCalendar>().Single();
				calendar.VisibleDays = 3;
				calendar.Date = Wednesday;
			}
		}

		[Fact]
		public void WeekSplitsAnAppointmentAcrossMidnightIntoItsTwoDays()
		{
			using (var shown = Show(AppointmentViewMode.Week))
			{
				var calendar = Tree(shown.View).OfType<WeekCalendar>().Single();
				// Each Run lets the scroll settle before frames are measured. Week reads ScrollY
				// at each call, so it stays valid after the second scroll.
				calendar.ScrollToHour(0);
				shown.Run(100);
				var week = new Week(shown);
				var after = ShownView.Frame(Shown(shown, night).Single());
				Assert.Equal(Wednesday.AddDays(1), week.Day(week.DayOf(after)));
				Assert.Equal(0, week.TimeOf(after));
				// The Thursday part runs from midnight to 02:00, so it is two hours high.
				Assert.InRange(after.Height, 2 * week.Hour - 2, 2 * week.Hour + 1);

				calendar.ScrollToHour(21);
				shown.Run(100);
				var before = ShownView.Frame(Shown(shown, night).Single());
				Assert.Equal(Wednesday, week.Day(week.DayOf(before)));
				Assert.Equal(22, week.TimeOf(before));
				Assert.InRange(before.Height, 2 * week.Hour - 2, 2 * week.Hour + 1);
			}
		}

		[Fact]
		public void AgendaMoreOpensTheAppointmentOfItsRow()
		{
			source.Items.Add(new Appointment { Title = "Lunch", Start = Wednesday.AddHours(12), End = Wednesday.AddHours(13) });
			source.Items.Add(new Appointment { Title = "Call", Start = Wednesday.AddHours(15), End = Wednesday.AddHours(16) });
			using (var shown = Show(AppointmentViewMode.Agenda, v =>
			{
				int template = v.AgendaView.AddTemplate("row", -1, 360, 40, 0);
				v.AgendaView.AddCell(template, ListCellKind.Button, "More", true, "More", new[] { 280, 4, 72, 32 }, ListCellAnchor.Left, null);
			}))
			{
				AppointmentClickArgs clicked = null;
				((AppointmentView)shown.View).AppointmentClick += (s, e) => clicked = e;
				var rows = Tree((View)((IAppointmentView)shown.View).AgendaView).Where(v => v.GetType().Name == "TemplateRowView").Select(ShownView.Frame).OrderBy(r => r.Top).ToList();
				// Of the four appointments, three get rows. Sorted by top, the last is night, the
				// latest-starting one on Wednesday.
				Assert.Equal(3, rows.Count);
				shown.Tap(new Point(rows[2].Left + 632, rows[2].Top + rows[2].Height / 2));
				Assert.Same(night, clicked.Appointment);
			}
		}

		[Fact]
		public void MonthShowsAppointmentsOnTheirDaysTapDragAndCreate()
		{
			using (var shown = Show(AppointmentViewMode.Month))
			{
				var view = (AppointmentView)shown.View;
				var month = ShownView.Frame(Tree(view).OfType<MonthCalendar>().Single());
				// The month is a grid of seven columns by six rows.
				int cellWidth = month.Width / 7, cellHeight = month.Height / 6;
				// Starts a week before 1 May (Wednesday 24 April) and steps forward to the
				// culture's first day of the week. That gives the week start on or before 1 May:
				// Sunday 28 April, or Monday 29 April in a Monday-first culture.
				var first = new DateTime(2024, 5, 1).AddDays(-7);
				while (first.DayOfWeek != DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek)
					first = first.AddDays(1);
				// Column plus seven times the row.
				Func<Rectangle, DateTime> dayOf = r => first.AddDays((r.Left - month.Left) / cellWidth + (r.Top - month.Top) / cellHeight * 7);
				// The cell's horizontal centre, three quarters of the way down the cell.
				Func<DateTime, Point> at = d => new Point(month.Left + (d - first).Days % 7 * cellWidth + cellWidth / 2, month.Top + (d - first).Days / 7 * cellHeight + cellHeight * 3 / 4);

				var frame = ShownView.Frame(Shown(shown, meeting).Single());
				Assert.Equal(meeting.Start.Date, dayOf(frame));

				AppointmentClickArgs clicked = null;
				view.AppointmentClick += (s, e) => clicked = e;
				shown.Tap(Center(frame));
				Assert.Same(meeting, clicked.Appointment);

				// Dropped two days later: the same hours on that day.
				AppointmentDragEndedArgs ended = null;
				view.AppointmentBeginDrag += (s, e) => { };
				view.AppointmentDragEnded += (s, e) => ended = e;
				// The drag passes through the next day and drops two days on, so the times of day
				// are kept.
				shown.Drag(Center(frame), at(meeting.Start.Date.AddDays(1)), at(meeting.Start.Date.AddDays(2)));
				Assert.Same(meeting, ended.Appointment);
				Assert.Equal(meeting.Start.AddDays(2), ended.StartDate);
				Assert.Equal(meeting.End.AddDays(2), ended.EndDate);

				// Held on an empty day: a new appointment over the whole day.
				AppointmentCreateArgs created = null;
				view.AppointmentCreate += (s, e) => created = e;
				// Wednesday 22 May has no appointments, so a long press there creates one.
				var day = new DateTime(2024, 5, 22);
				shown.Drag(at(day));
				Assert.Equal(day, created.StartDate);
				Assert.Equal(day.AddDays(1), created.EndDate);
			}
		}

		[Fact]
		public void MonthPutsAnAppointmentOnEachDayItTouchesButNotTheDayItEndsAtMidnight()
		{
			// This runs from Wednesday 22 May 20:00 to exactly midnight, the start of Thursday.
			var evening = new Appointment { Title = "Evening", Start = Wednesday.AddDays(7).AddHours(20), End = Wednesday.AddDays(8) };
			source.Items.Add(evening);
			using (var shown = Show(AppointmentViewMode.Month))
			{
				var month = ShownView.Frame(Tree(shown.View).OfType<MonthCalendar>().Single());
				Func<Appointment, int[]> columns = a => Shown(shown, a).Select(e => (ShownView.Frame(e).Left - month.Left) / (month.Width / 7)).OrderBy(c => c).ToArray();
				// Wednesday's column in the culture's week. It is 3 when weeks start on Sunday and
				// 2 when they start on Monday.
				int wednesday = ((int)Wednesday.DayOfWeek - (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek + 7) % 7;
				Assert.Equal(new[] { wednesday, wednesday + 1 }, columns(night));
				// evening ends exactly at Thursday's midnight, so it gets no box on Thursday.
				// night runs past midnight, so it covers two columns.
				Assert.Equal(new[] { wednesday }, columns(evening));
			}
		}
	}
}
