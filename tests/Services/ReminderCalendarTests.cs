/*
 * Tests the reminder and calendar services on a running app host. The static constructor creates
 * the calendar provider's tables once for the class. Each test gets a fresh activity and a
 * calendar table holding only the "Work" calendar, and Dispose clears granted permissions and
 * stops the host. The tests check that a reminder schedules an alarm whose firing posts a
 * notification, that calendar events round-trip through the provider, and that reading calendars
 * without permission returns nothing and asks for it.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using AndroidHost;
using Renvaren.UI;
using Xunit;
using Platform = Renvaren.UI.Platform;
using Uri = Android.Net.Uri;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Reminders and calendar events (job 15) on the running start, through the services that Platform.GetService hands
	/// out; the host fires the alarms the app set and keeps the calendar provider's tables.
	/// </summary>
	public class ReminderCalendarTests : IDisposable
	{
		static readonly Uri Calendars = Uri.Parse("content://com.android.calendar/calendars"), Events = Uri.Parse("content://com.android.calendar/events");
		readonly Activity activity = AppHost.Start();

		static ReminderCalendarTests()
		{
			ContentResolver.CreateTable(Calendars, "calendar_displayName", "account_name", "account_type", "name", "calendar_color", "calendar_access_level", "ownerAccount", "visible", "sync_events");
			// Column entries may carry a type and a default, so an event row inserted without
			// allDay gets 0.
			ContentResolver.CreateTable(Events, "calendar_id", "title", "dtstart INTEGER", "dtend INTEGER", "allDay INTEGER DEFAULT 0", "hasAlarm", "original_sync_id", "eventTimezone");
			ContentResolver.CreateTable(Uri.Parse("content://com.android.calendar/reminders"), "event_id", "method", "minutes");
		}

		public ReminderCalendarTests()
		{
			var work = new ContentValues();
			work.Put("calendar_displayName", "Work");
			work.Put("account_name", "jane@example.com");
			// Clearing first leaves exactly one calendar per test, which GetCalendars().Single()
			// in the event test depends on.
			activity.ContentResolver.Delete(Calendars, null, null);
			activity.ContentResolver.Insert(Calendars, work);
		}

		public void Dispose()
		{
			// Permissions granted by one test must not carry into the permission test, which
			// expects none.
			HostState.GrantedPermissions.Clear();
			AppHost.Stop(activity);
		}

		[Fact]
		public void Job15_AReminderSetsAnAlarmAtItsTimeAndItsFiringShowsItsNotification()
		{
			var start = DateTime.Now.AddHours(2);
			Platform.GetService<IReminderService>().Add("visit-42", "account;42", "Visit Acme", "Bring the offer", start, start.AddHours(1));
			var alarm = AlarmManager.Alarms.Last();
			// Compares whole seconds: the alarm's milliseconds are divided by 1000, and start
			// converts with its local offset since DateTime.Now is local.
			Assert.Equal(new DateTimeOffset(start).ToUnixTimeSeconds(), alarm.TriggerAtMillis / 1000);

			// Firing the alarm's pending intent and then running the host lets the app handle it
			// before the notification is looked up.
			alarm.Operation.Send();
			AppHost.Run(activity, 16);
			// The notification's tag is the reminder id passed to Add.
			var shown = NotificationManager.Posted[("visit-42", 4)];
			// The title holds the note text and the body holds the subject, the reverse of their
			// order in Add.
			Assert.Equal(("Bring the offer", "Visit Acme"), (shown.Extras.GetString(Notification.ExtraTitle), shown.Extras.GetString(Notification.ExtraText)));
			// Tapping opens a mobilecrm URI whose query is the second Add argument.
			Assert.Equal(("mobilecrm", "account;42"), (shown.ContentIntent.Intent.Data.Scheme, shown.ContentIntent.Intent.Data.Query));
			Assert.Equal(activity.Resources.GetIdentifier(activity.PackageName + ":drawable/notification", null, null), shown.Icon);
			// Decoding proves the icon id names a real drawable.
			Assert.NotNull(BitmapFactory.DecodeResource(activity.Resources, shown.Icon));
		}

		[Fact]
		public void Job15_AnEventWrittenIsReadBackFromTheCalendarProvider()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.ReadCalendar);
			var service = Platform.GetService<ICalendarService>();
			var work = service.GetCalendars().Single();
			var start = new DateTime(2024, 5, 6, 10, 0, 0);
			var written = work.CreateEvent("Visit Acme", start, start.AddHours(1), null);
			// Commit must run before the event is read back through the service obtained below.
			service.Commit();

			var read = Platform.GetService<ICalendarService>().GetEvent(written.ItemId);
			Assert.Equal(("Visit Acme", start, start.AddHours(1)), (read.Title, read.Start, read.End));
			// A one-day window on each side must return only the written event.
			Assert.Equal(new[] { written.ItemId }, work.GetItems(start.AddDays(-1), start.AddDays(1)).Select(e => e.ItemId));

			Assert.True(work.RemoveEvent(written.ItemId));
			Assert.Empty(work.GetItems(start.AddDays(-1), start.AddDays(1)));

			var second = work.CreateEvent("Call Acme", start, start.AddHours(1), null);
			service.Commit();
			Assert.Equal("Call Acme", service.GetEvent(second.ItemId).Title);
			// An unknown calendar id gives null.
			Assert.Null(service.GetCalendar("999"));
		}

		[Fact]
		public void WithoutTheCalendarPermissionNoCalendarIsReadAndThePermissionIsAsked()
		{
			// No permission has been granted here, so the list is empty and a ReadCalendar request
			// is recorded.
			Assert.Empty(Platform.GetService<ICalendarService>().GetCalendars());
			Assert.Equal(new[] { Manifest.Permission.ReadCalendar }, HostState.PermissionRequests.Last().Permissions);
		}
	}
}
