/*
 * Reads and writes the Android calendar provider: it lists, finds, creates and deletes calendars,
 * reads and moves events, and opens the system calendar screens for viewing or adding an event.
 * Event creation is batched. Calendar objects handed out by the service share its Operations and
 * _eventsToCommit lists, so Calendar.CreateEvent only queues an insert and a pending
 * CalendarEvent. Nothing reaches the provider until CalendarService.Commit applies the batch, adds
 * a 15-minute alert reminder for each new event, writes each new row ID back into its pending
 * event, and empties both lists. Results from calendar screens come back through
 * BaseActivity.ActivityResult under one request code.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Net;
using Android.Database;
using Android.Provider;
using Android.Graphics;
using Android.App;
using Uri = Android.Net.Uri;

namespace Renvaren.UI.MonoDroid
{
	public class CalendarService : ICalendarService, IDisposable
	{
		private Activity _activity;
		private BaseActivity _baseActivity;
		/// <summary>
		/// Pending inserts, in the order Calendar.CreateEvent queued them; shared by reference with
		/// every Calendar this service creates.
		/// </summary>
		private List<ContentProviderOperation> Operations;
		/// <summary>
		/// Kept index-aligned with Operations: entry i is the CalendarEvent returned for operation
		/// i, which lets Commit pair batch results with events by position.
		/// </summary>
		private List<CalendarEvent> _eventsToCommit;

		/// <summary>
		/// Only the explicit Dispose path releases the queued Java operations; the finalizer passes
		/// false and touches nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing && Operations != null)
			{
				foreach (Java.Lang.Object obj in Operations)
				{
					obj.Dispose();
				}
				Operations = null;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~CalendarService()
		{
			Dispose(false);
		}

		public CalendarService(Activity activity)
		{
			_activity = activity;
			// The cast throws InvalidCastException unless the activity derives from BaseActivity,
			// whose ActivityResult event the dialog methods subscribe to.
			_baseActivity = (BaseActivity)activity;
			Operations = new List<ContentProviderOperation>();
			_eventsToCommit = new List<CalendarEvent>();
		}

		/// <summary>
		/// CalendarContract, which every query here relies on, first appeared in Android API level
		/// 14 (Ice Cream Sandwich).
		/// </summary>
		public static bool IsSupported
		{
			get
			{
				return Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.IceCreamSandwich;
			}
		}



		/// <summary>
		/// Looks up one event by its numeric row ID; the cursor columns are read by position in the
		/// order of eventFields. Returns null when no row matches, and Convert.ToInt64 throws on a
		/// non-numeric ID.
		/// </summary>
		public ICalendarEvent GetEvent(string eventId)
		{
			string[] eventFields = new string[]
				{
					CalendarContract.EventsColumns.Id,
					CalendarContract.EventsColumns.Title,
					CalendarContract.EventsColumns.Dtstart,
					CalendarContract.EventsColumns.Dtend,
					CalendarContract.EventsColumns.AllDay
				};
			Uri uri = ContentUris.WithAppendedId(ContentUri.EventContentUri, Convert.ToInt64(eventId));

			using (ICursor cur = _activity.ContentResolver.Query(uri, eventFields, null, null, null))
			{
				if (cur != null && cur.Count != 0)
				{
					cur.MoveToFirst();
					DateTime start = DateTimeExtension.DateFromMilliseconds(cur.GetDouble(2));
					DateTime end = DateTimeExtension.DateFromMilliseconds(cur.GetDouble(3));
					// When AllDay is 1, both times are converted with ToUniversalTime before the
					// event is built.
					if (cur.GetInt(4) == 1)
					{
						start = start.ToUniversalTime();
						end = end.ToUniversalTime();
					}
					return new CalendarEvent(eventId, cur.GetString(1), start, end);
				}
				return null;
			}
		}

		public System.Collections.Generic.IEnumerable<ICalendar> GetCalendars()
		{
			string[] calendarProjection = new string[] { CalendarContract.CalendarColumns.Id, CalendarContract.CalendarColumns.CalendarDisplayName, CalendarContract.CalendarColumns.AccountName };

			List<ICalendar> result = new List<ICalendar>();

			// Without READ_CALENDAR the provider is not queried; the permission helper is called
			// again with a null second argument and an empty list is returned.
			if (BaseActivity.Instance.CheckPermissions(new[] { Android.Manifest.Permission.ReadCalendar }))
			{
				using (ICursor cur = _activity.ContentResolver.Query(ContentUri.CalendarContentUri, calendarProjection, null, null, null))
				{
					if (cur != null)
					{
						while (cur.MoveToNext())
						{
							// CalendarName comes from the display-name column and DisplayName from
							// the account name, because the constructor takes id, name,
							// displayName in that order.
							Calendar c = new Calendar(cur.GetString(0), cur.GetString(1), cur.GetString(2), _activity, Operations, _eventsToCommit);
							result.Add(c);
						}
						cur.Close();
					}
				}
			}
			else
			{
				BaseActivity.Instance.CheckPermissions(new[] { Android.Manifest.Permission.ReadCalendar }, null);
			}

			return result;
		}

		/// <summary>
		/// Deletes every calendar whose display name is exactly "CRM Events", calling GetCalendars
		/// once and RemoveCalendar for each match.
		/// </summary>
		private void RemoveAllCrmEventsCals()
		{
			foreach (ICalendar cal in GetCalendars())
			{
				if (cal.CalendarName.Equals("CRM Events"))
					RemoveCalendar(cal.CalendarId);
			}
		}

		public ICalendar GetCalendar(string calendarId)
		{
			string[] mProjection = new string[] { CalendarContract.CalendarColumns.Id, CalendarContract.CalendarColumns.CalendarDisplayName, CalendarContract.CalendarColumns.AccountName };

			using (ICursor cur = _activity.ContentResolver.Query(ContentUri.CalendarContentUri, mProjection, "_id=?", new String[] { calendarId }, null))
			{
				if (cur != null && cur.Count != 0)
				{
					cur.MoveToFirst();
					Calendar cal = new Calendar(cur.GetString(0), cur.GetString(1), cur.GetString(2), _activity, Operations, _eventsToCommit);
					cur.Close();
					return cal;
				}
				return null;
			}
		}

		/// <summary>
		/// Deletes by row ID and reports true only when exactly one row went.
		/// </summary>
		public bool RemoveCalendar(string calendarId)
		{
			int result = _activity.ContentResolver.Delete(ContentUri.CalendarContentUri, "_id=?", new String[] { calendarId });
			return result == 1;
		}

		/// <summary>
		/// Returns an existing calendar with the same display name if there is one; otherwise it
		/// inserts a local calendar and reads it back. Returns null without WRITE_CALENDAR.
		/// </summary>
		public ICalendar CreateCalendar(string calendarName)
		{
			Calendar calenderTemp = null;
			calenderTemp = FindCalenderWithName(calendarName);

			if (calenderTemp != null)
				return calenderTemp;

			if (BaseActivity.Instance.CheckPermissions(new[] { Android.Manifest.Permission.WriteCalendar }))
			{
				using (ContentValues values = new ContentValues())
				{
					values.Put(CalendarContract.CalendarColumns.AccountName, "Renvaren_CRM");
					// "LOCAL" is the calendar provider's account type for calendars that are not
					// synced to any server.
					values.Put(CalendarContract.CalendarColumns.AccountType, "LOCAL");
					values.Put(CalendarContract.CalendarColumns.Name, "internalName");
					values.Put(CalendarContract.CalendarColumns.CalendarDisplayName, calendarName);
					values.Put(CalendarContract.CalendarColumns.CalendarColor, System.Drawing.Color.Blue.ToArgb());
					values.Put(CalendarContract.CalendarColumns.CalendarAccessLevel, ((int)CalendarContractCalendarAccess.Owner).ToString());
					values.Put(CalendarContract.CalendarColumns.OwnerAccount, true);
					values.Put(CalendarContract.CalendarColumns.Visible, true);
					values.Put(CalendarContract.CalendarColumns.SyncEvents, false);
					// The calendar provider accepts inserts into its calendars table only from a
					// sync adapter, so the URI carries the sync-adapter flag along with the same
					// account name and type as the values.
					using (Uri uri = asSyncAdapter(ContentUri.CalendarContentUri, "Renvaren_CRM", "LOCAL"))
					{
						Uri result = _activity.ContentResolver.Insert(uri, values);
						string[] mProjection = new string[] { CalendarContract.CalendarColumns.Id, CalendarContract.CalendarColumns.CalendarDisplayName, CalendarContract.CalendarColumns.AccountName };

						// The insert returns the new row's URI, which is queried directly so the
						// returned Calendar has the same fields as one read by GetCalendars.
						using (ICursor cur = _activity.ContentResolver.Query(result, mProjection, null, null, null))
						{
							if (cur != null)
							{
								cur.MoveToFirst();
								Calendar cal = new Calendar(cur.GetString(0), cur.GetString(1), cur.GetString(2), _activity, Operations, _eventsToCommit);
								cur.Close();
								return cal;
							}
							return null;
						}
					}
				}

			}
			return null;
		}

		private Calendar FindCalenderWithName(string calendarName)
		{
			Calendar calendar = null;
			foreach (ICalendar cal in GetCalendars())
			{
				if (cal.CalendarName.Equals(calendarName))
				{
					calendar = (Calendar)cal;
					break;
				}
			}
			return calendar;
		}

		/// <summary>
		/// Appends three query parameters to the URI: caller_is_syncadapter=true, the account name
		/// and the account type.
		/// </summary>
		private Uri asSyncAdapter(Uri uri, String account, String accountType)
		{
			return uri.BuildUpon().AppendQueryParameter(CalendarContract.CallerIsSyncadapter, "true")
			.AppendQueryParameter(CalendarContract.Calendars.AccountName, account)
			.AppendQueryParameter(CalendarContract.Calendars.AccountType, accountType).Build();
		}

		/// <summary>
		/// Runs every queued insert in one provider batch. ApplyBatch returns one result per
		/// operation in queue order, so result i belongs to _eventsToCommit[i].
		/// </summary>
		public void Commit()
		{
			ContentProviderResult[] result = _activity.ContentResolver.ApplyBatch(CalendarContract.CalendarProviderAuthority, Operations);

			int i = 0;
			foreach (ContentProviderResult cpr in result)
			{
				using (var values = new ContentValues())
				{
					// The last path segment of the inserted event's URI is its row ID; for
					// example, a result URI ending in /events/42 gives "42".
					values.Put(CalendarContract.Reminders.InterfaceConsts.EventId, cpr.Uri.LastPathSegment);
					values.Put(CalendarContract.Reminders.InterfaceConsts.Method, ((int)CalendarContractReminderMethod.Alert).ToString());
					values.Put(CalendarContract.Reminders.InterfaceConsts.Minutes, 15);

					_activity.ContentResolver.Insert(ContentUri.ReminderContentUri, values);
				}
				// Stores the provider's ID on the CalendarEvent that CreateEvent returned earlier,
				// so callers holding it can see the committed ID.
				_eventsToCommit[i++].SetCommitId(cpr.Uri.LastPathSegment);
			}

			// free batch allocated resources
			foreach (ContentProviderOperation op in Operations)
			{
				op.Dispose();
			}
			// The batch is used up; both lists are emptied for the next one, which the calendars
			// already handed out queue into as well.
			Operations.Clear();
			_eventsToCommit.Clear();
		}

		/// <summary>
		/// Does nothing when the ID is null or empty, or when no event has that ID. The begin and
		/// end extras are taken from the stored event so the viewer opens on that occurrence.
		/// </summary>
		public void ShowEventDialog(string eventId, Action refreshCallBack)
		{
			if (!string.IsNullOrEmpty(eventId))
			{
				using (var intent = new Intent(Intent.ActionView))
				{
					intent.SetData(ContentUris.WithAppendedId(ContentUri.EventContentUri, Convert.ToInt64(eventId)));
					var e = GetEvent(eventId) as CalendarEvent;
					if (e == null)
						return;
					intent.PutExtra(CalendarContract.ExtraEventBeginTime, (long)e.Start.MillisecondsFromDateTime());
					intent.PutExtra(CalendarContract.ExtraEventEndTime, (long)e.End.MillisecondsFromDateTime());

					ShowAndHandleEventActivity(refreshCallBack, intent);
				}
			}
		}

		/// <summary>
		/// Opens the system insert screen prefilled with the title and times. The url argument is
		/// not put into the intent.
		/// </summary>
		public void ShowNewEventDialog(string title, DateTime start, DateTime end, string url, Action refreshCallBack)
		{
			using (Intent intent = new Intent(Intent.ActionInsert))
			{
				intent.SetData(ContentUri.EventContentUri);
				intent.SetType("vnd.android.cursor.item/event");
				intent.PutExtra(CalendarContract.EventsColumns.Title, title);
				intent.PutExtra(CalendarContract.ExtraEventBeginTime, (long)start.MillisecondsFromDateTime());
				intent.PutExtra(CalendarContract.ExtraEventEndTime, (long)end.MillisecondsFromDateTime());
				ShowAndHandleEventActivity(refreshCallBack, intent);
			}
		}

		/// <summary>
		/// The handler removes itself on the first result carrying RequestCodes.NewCalendarEvent,
		/// so each launch triggers the refresh callback at most once. Both dialog methods use that
		/// same request code.
		/// </summary>
		private void ShowAndHandleEventActivity(Action refreshCallBack, Intent intent)
		{
			EventHandler<BaseActivity.ActivityResultEventArgs> handler = null;
			handler = new EventHandler<BaseActivity.ActivityResultEventArgs>((object sender, BaseActivity.ActivityResultEventArgs args) =>
			{
				if (args.RequestCode == RequestCodes.NewCalendarEvent)
				{
					_baseActivity.ActivityResult -= handler;
					if (refreshCallBack != null)
						refreshCallBack();
					args.Handled = true;
				}
			});
			_baseActivity.ActivityResult += handler;
			try
			{
				_baseActivity.StartActivityForResult(intent, RequestCodes.NewCalendarEvent);
			}
			catch
			{
				_baseActivity.ActivityResult -= handler;
				throw;
			}
		}


		/// <summary>
		/// Writes new start and end times, as milliseconds, directly to the event row; the update
		/// count is not checked.
		/// </summary>
		public void MoveEvent(string eventId, DateTime startDate, DateTime endDate)
		{
			using (var event_ = new ContentValues())
			{
				event_.Put(CalendarContract.EventsColumns.Dtstart, startDate.MillisecondsFromDateTime());
				event_.Put(CalendarContract.EventsColumns.Dtend, endDate.MillisecondsFromDateTime());
				Uri eventUri = ContentUris.WithAppendedId(ContentUri.EventContentUri, Convert.ToInt64(eventId));
				_activity.ContentResolver.Update(eventUri, event_, null, null);
			}
		}
	}


	/// <summary>
	/// A handle to one provider calendar. It holds references to its service's pending lists rather
	/// than copies, so events it creates commit with the service's next Commit.
	/// </summary>
	public class Calendar : ICalendar
	{
		public string CalendarId { get; private set; }
		public string CalendarName { get; private set; }
		public string DisplayName { get; private set; }

		private Activity _activity;
		private List<ContentProviderOperation> _operations;
		private List<CalendarEvent> _eventsToCommit;

		public Calendar(string id, string name, string displayName, Activity activity, List<ContentProviderOperation> op, List<CalendarEvent> events)
		{
			CalendarId = id;
			CalendarName = name;
			DisplayName = displayName;
			_activity = activity;
			_operations = op;
			_eventsToCommit = events;
		}

		/// <summary>
		/// Returns events in this calendar that lie strictly inside the range: start after the
		/// lower bound and end before the upper bound, so an event touching either bound is left
		/// out.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ICalendarEvent> GetItems(DateTime start, DateTime end)
		{
			List<CalendarEvent> events = new List<CalendarEvent>();
			string[] pro = new string[] { CalendarContract.EventsColumns.Id, CalendarContract.EventsColumns.Title, CalendarContract.EventsColumns.Dtstart, CalendarContract.EventsColumns.Dtend, CalendarContract.EventsColumns.AllDay };

			// Milliseconds since the Unix epoch in UTC, the unit the provider stores. For example,
			// a start one second after the epoch gives 1000.
			double milisFrom = start.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
			double milisTo = end.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
			string selection = string.Format("calendar_id=? and {0}>? and {1}<?",
				CalendarContract.EventsColumns.Dtstart, CalendarContract.EventsColumns.Dtend);
			// Invariant culture keeps the decimal separator a dot whatever the device locale, so a
			// fractional value still parses on the provider side.
			string[] selectionArgs = new string[] { CalendarId, milisFrom.ToString(CultureInfo.InvariantCulture), milisTo.ToString(CultureInfo.InvariantCulture) };

			using (ICursor cur = _activity.ContentResolver.Query(ContentUri.EventContentUri, pro, selection, selectionArgs, null))
			{
				if (cur != null)
				{
					while (cur.MoveToNext())
					{
						DateTime s = DateTimeExtension.DateFromMilliseconds(cur.GetDouble(2));
						DateTime e = DateTimeExtension.DateFromMilliseconds(cur.GetDouble(3));
						if (cur.GetInt(4) == 1)
						{
							// All-day events are cut to their date. If start and end land on the
							// same day, end is pushed to the next midnight so the event covers one
							// day rather than none.
							s = new DateTime(s.Year, s.Month, s.Day);
							e = new DateTime(e.Year, e.Month, e.Day);
							if (e.Equals(s)) e = e.AddDays(1);
						}
						CalendarEvent ce = new CalendarEvent(cur.GetString(0), cur.GetString(1), s, e);
						events.Add(ce);
					}
					cur.Close();
				}
				return events;
			}
		}

		/// <summary>
		/// Only queues the insert; the returned event has an empty ItemId until
		/// CalendarService.Commit assigns the provider's row ID through SetCommitId.
		/// </summary>
		public ICalendarEvent CreateEvent(string title, DateTime start, DateTime end, string url)
		{
			using (var values = new ContentValues())
			{
				string syncId = System.Guid.NewGuid().ToString();
				values.Put(CalendarContract.EventsColumns.CalendarId, CalendarId);
				values.Put(CalendarContract.EventsColumns.Title, title);
				// An event is flagged all-day only when both times fall at hour 0 and minute 0;
				// seconds are not checked.
				if (start.Hour == 0 && start.Minute == 0
					&& end.Hour == 0 && end.Minute == 0)
					values.Put(CalendarContract.EventsColumns.AllDay, true);

				values.Put(CalendarContract.EventsColumns.Dtstart, start.MillisecondsFromDateTime());
				values.Put(CalendarContract.EventsColumns.Dtend, end.MillisecondsFromDateTime());
				// HasAlarm is set because Commit adds a reminder row for every inserted event.
				values.Put(CalendarContract.EventsColumns.HasAlarm, 1);
				values.Put(CalendarContract.InterfaceConsts.OriginalSyncId, syncId);
				values.Put(CalendarContract.EventsColumns.EventTimezone, System.TimeZoneInfo.Local.Id);

				using (var builder = ContentProviderOperation.NewInsert(ContentUri.EventContentUri).WithValues(values))
				{
					var op = builder.Build();
					_operations.Add(op);

					var ce = new CalendarEvent(string.Empty, title, start, end);
					_eventsToCommit.Add(ce);
					return ce;
				}
			}
		}

		/// <summary>
		/// Including calendar_id means an ID that belongs to another calendar matches no row, and
		/// the method returns false.
		/// </summary>
		public bool RemoveEvent(string itemID)
		{
			// itemID is the row ID; true only when exactly one row was deleted.
			int result = _activity.ContentResolver.Delete(ContentUri.EventContentUri, "calendar_id=? and _id=?", new String[] { CalendarId, itemID });
			return result == 1;
		}
	};

	/// <summary>
	/// ItemId is empty for an event created but not yet committed, and holds the provider row ID
	/// once it is read or committed.
	/// </summary>
	public class CalendarEvent : ICalendarEvent
	{
		public string Title { get; private set; }
		public DateTime Start { get; private set; }
		public DateTime End { get; private set; }
		public string ItemId { get; private set; }

		public CalendarEvent(string id, string title, DateTime dtStart, DateTime dtEnd)
		{
			ItemId = id;
			Title = title;
			Start = dtStart;
			End = dtEnd;
		}

		public void SetCommitId(string id)
		{
			ItemId = id;
		}
	};
}
