using System;
using System.Collections.Generic;

namespace Renvaren.UI
{
	/// <summary>
	/// A single device calendar, addressed by CalendarId.
	/// </summary>
	public interface ICalendar
	{
		string CalendarId { get; }

		string CalendarName { get; }

		IEnumerable<ICalendarEvent> GetItems(DateTime start, DateTime end);

		/// <summary>
		/// The url is passed to the created event along with its title and times.
		/// </summary>
		ICalendarEvent CreateEvent(string title, DateTime start, DateTime end, string url);

		bool RemoveEvent(string itemID);
	}

	/// <summary>
	/// A read-only view of one event; ItemId is the key for RemoveEvent.
	/// </summary>
	public interface ICalendarEvent
	{
		string Title { get; }
		DateTime Start { get; }
		DateTime End { get; }
		string ItemId { get; }
	}

	/// <summary>
	/// Access to device calendars. Changes are grouped until Commit is called.
	/// </summary>
	public interface ICalendarService : IDisposable
	{
		/// <summary>
		/// @Version: 1.0.55.35
		/// Gets the specified event.
		/// </summary>
		/// <returns>The event.</returns>
		/// <param name="eventId">Identifier.</param>
		ICalendarEvent GetEvent(string eventId);

		/// <summary>
		/// @Version: 1.0.55.35
		/// Gets the calendar.
		/// </summary>
		/// <returns>The calendar.</returns>
		/// <param name="calendarId">Calendar identifier.</param>
		ICalendar GetCalendar(string calendarId);

		/// <summary>
		/// @Version: 1.0.55.35
		/// Gets all calendars.
		/// </summary>
		/// <returns>The calendars.</returns>
		IEnumerable<ICalendar> GetCalendars();

		/// <summary>
		/// @Version: 1.0.55.35
		/// Creates the calendar.
		/// </summary>
		/// <returns>The calendar.</returns>
		/// <param name="calendarName">Calendar name.</param>
		ICalendar CreateCalendar(string calendarName);

		/// <summary>
		/// @Version: 1.0.55.35
		/// Removes the calendar.
		/// </summary>
		/// <returns><c>true</c>, if calendar was removed, <c>false</c> otherwise.</returns>
		/// <param name="calendarID">Calendar identifier.</param>
		bool RemoveCalendar(string calendarID);

		/// <summary>
		/// Commit this instance.
		/// </summary>
		void Commit();

		/// <summary>
		/// refreshCallBack lets the caller reload after the dialog closes.
		/// </summary>
		void ShowEventDialog(string eventId, Action refreshCallBack);

		void ShowNewEventDialog(string title, DateTime start, DateTime end, string url, Action refreshCallBack);

		/// <summary>
		/// Changes both start and end; the duration follows from the new dates.
		/// </summary>
		void MoveEvent(string eventId, DateTime startDate, DateTime endDate);
	}
}
