/*
 * Collects the column names, provider authority and numeric codes used to query and write
 * Android's calendar content provider, so calendar code shares one spelling of each key. The
 * strings are column or parameter names, and the enums hold integer values stored in those
 * columns.
 */
namespace Renvaren.UI.MonoDroid
{
	internal static class Constants
	{
		// Columns from the Calendars table
		public const string Id = "_id";
		public const string CalendarDisplayName = "calendar_displayName";
		public const string AccountName = "account_name";
		public const string AccountType = "account_type";

		public const string Title = "title";
		public const string Dtstart = "dtstart";
		public const string Dtend = "dtend";
		public const string AllDay = "allDay";
		public const string CalendarId = "calendar_id";
		public const string Description = "description";
		public const string EventTimezone = "eventTimezone";

		public const string Name = "name";
		public const string CalendarColor = "calendar_color";
		public const string CalendarAccessLevel = "calendar_access_level";
		public const string OwnerAccount = "ownerAccount";
		public const string Visible = "visible";
		public const string SyncEvents = "sync_events";
		/// <summary>
		/// This is a query parameter, not a column. When it is set to true, the provider treats the
		/// caller as a sync adapter, which writes to some calendar columns need.
		/// </summary>
		public const string CallerIsSyncadapter = "caller_is_syncadapter";

		public const string HasAlarm = "hasAlarm"; // 0 or 1

		public const string CustomAppPackage = "customAppPackage";
		public const string CustomAppUri = "customAppUri";

		public const string OriginalId = "original_sync_id";

		// Data source calendar constants
		public const string Authority = "com.android.calendar";
		public const string AccountTypeLocal = "LOCAL";

		/// <summary>
		/// The members are declared out of numeric order, and only the numbers count. They rise
		/// with the rights granted, so level &gt;= AccessContributor (500) admits editor, owner and
		/// root.
		/// </summary>
		public enum CalendarAccess
		{
			AccessContributor = 500,
			AccessEditor = 600,
			AccessFreebusy = 100,
			AccessNone = 0,
			AccessOverride = 400,
			AccessOwner = 700,
			AccessRead = 200,
			AccessRespond = 300,
			AccessRoot = 800
		}

		public class Reminders
		{
			public const string EventId = "event_id";
			public const string Method = "method";
			public const string Minutes = "minutes";
		}

		public enum RemindersMethods
		{
			Default = 0,
			Alert   = 1,
			Email   = 2,
			Sms     = 3,
			Alarm   = 4
		}
	}
}
