/*
 * Schedules local reminder notifications. Add stores the reminder in SharedPreferences under its
 * name and sets an RTC alarm for its start time, which starts ReminderAndroidService with a
 * type=notify&name=... URI. The service reads the stored reminder, shows a notification and
 * deletes the entry, so each reminder fires once. Because alarms do not survive a reboot,
 * ReminderBroadcastReceiver reacts to boot completion by starting the service with
 * type=reschedule, and the service then re-registers alarms for every reminder still in storage.
 * Remove deletes the entry and cancels the alarm by rebuilding the same pending intent.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;

namespace Renvaren.UI.MonoDroid
{
	public class ReminderService : IReminderService
	{
		/// <summary>
		/// One Java calendar shared by all instances and mutated on every conversion. It uses the
		/// device's default time zone.
		/// </summary>
		private static Java.Util.Calendar _javaCalendar = Java.Util.Calendar.Instance;

		private const string INTENT_TYPE = "type";
		private const string INTENT_TYPE_RESCHEDULE = "reschedule";
		private const string INTENT_TYPE_NOTIFY = "notify";
		private const string INTENT_NAME = "name";
		private const int ACTIVITY_REQUEST_CODE = 1;
		/// <summary>
		/// All service pending intents share this request code; they stay distinct because Android
		/// compares intent data when matching PendingIntents, and each carries the reminder name in
		/// its URI.
		/// </summary>
		private const int SERVICE_REQUEST_CODE = -1;

		private Context Context;
		private AlarmManager AlarmManager;
		private ReminderStorage _reminderStorage;

		public ReminderService(Context context)
		{
			Context = context;
			AlarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
			_reminderStorage = new ReminderStorage(context);
		}

		public void Add(string name, string context, string title, string message, System.DateTime start, System.DateTime end)
		{
			long longStart = ToJavaMilliseconds(start);
			long longEnd = ToJavaMilliseconds(end);

			ReminderItem item = new ReminderItem() { Name = name, Context = context, Title = title, Message = message, StartDate = longStart, EndDate = longEnd };
			_reminderStorage.AddReminder(item);

			PendingIntent serviceIntent = GetServicePendingIntent(name);
			// AlarmType.Rtc uses wall-clock time and does not wake a sleeping device; the alarm
			// goes off the next time the device wakes.
			AlarmManager.Set(AlarmType.Rtc, longStart, serviceIntent);
		}

		public void Remove(string name)
		{
			_reminderStorage.RemoveReminder(name);

			PendingIntent serviceIntent = GetServicePendingIntent(name);
			AlarmManager.Cancel(serviceIntent);
		}

		/// <summary>
		/// Builds the same intent for the same name every time, which Remove depends on so
		/// AlarmManager.Cancel finds the alarm set by Add. UpdateCurrent replaces extras on an
		/// existing match.
		/// </summary>
		private PendingIntent GetServicePendingIntent(string name)
		{
			Uri.Builder builder = new Uri.Builder();
			builder.AppendQueryParameter(INTENT_TYPE, INTENT_TYPE_NOTIFY).AppendQueryParameter(INTENT_NAME, name);
			Uri uri = builder.Build();

			Intent intent = new Intent(Context, typeof(ReminderAndroidService));
			intent.SetData(uri);
			return PendingIntent.GetService(Context, SERVICE_REQUEST_CODE, intent, PendingIntentFlags.UpdateCurrent);
		}

		private void RegisterAll()
		{
			foreach (ReminderItem item in _reminderStorage.GetReminders())
			{
				PendingIntent serviceIntent = GetServicePendingIntent(item.Name);
				AlarmManager.Set(AlarmType.Rtc, item.StartDate, serviceIntent);
			}
		}

		/// <summary>
		/// Interprets the DateTime's fields as local wall time. The month is reduced by one because
		/// Java months are zero-based, so March (3) becomes 2.
		/// </summary>
		private static long ToJavaMilliseconds(System.DateTime from)
		{
			_javaCalendar.Set(from.Year, from.Month - 1, from.Day, from.Hour, from.Minute, from.Second);
			return _javaCalendar.TimeInMillis;
		}

		class ReminderItem
		{
			public string Name { get; set; }
			public string Context { get; set; }
			public string Message { get; set; }
			public string Title { get; set; }
			public long StartDate { get; set; }
			public long EndDate { get; set; }
		}

		/// <summary>
		/// Persists reminders as SharedPreferences strings keyed by reminder name, each value being
		/// a query-only URI such as ?CONTEXT=a&amp;TITLE=b&amp;START=1000&amp;END=2000.
		/// </summary>
		class ReminderStorage : System.IDisposable
		{
			private const string PREFS_NAME = "Reminders";
			private const string URI_CONTEXT = "CONTEXT";
			private const string URI_TITLE = "TITLE";
			private const string URI_MESSAGE = "MESSAGE";
			private const string URI_START = "START";
			private const string URI_END = "END";

			private ISharedPreferences SharedPreferences;

			public ReminderStorage(Context context)
			{
				SharedPreferences = context.GetSharedPreferences(PREFS_NAME, FileCreationMode.Private);
			}

			~ReminderStorage()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing && SharedPreferences != null)
				{
					SharedPreferences.Dispose();
					SharedPreferences = null;
				}
			}

			/// <summary>
			/// Entries whose value is not a string, or that ParseItem rejects, are skipped instead
			/// of failing the whole read.
			/// </summary>
			public List<ReminderItem> GetReminders()
			{
				List<ReminderItem> items = new List<ReminderItem>();

				System.Collections.Generic.IDictionary<string, object> map = SharedPreferences.All;
				if (map != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, object> pair in map)
					{
						string value = pair.Value as string;
						if (value != null)
						{
							ReminderItem reminder = ParseItem(pair.Key, value);
							if (reminder != null)
								items.Add(reminder);
						}
					}
				}

				return items;
			}

			/// <summary>
			/// Null text fields are left out of the URI and read back as null. Adding under an
			/// existing name overwrites that reminder, and Commit writes synchronously.
			/// </summary>
			public void AddReminder(ReminderItem item)
			{
				ISharedPreferencesEditor editor = SharedPreferences.Edit();

				Uri.Builder builder = new Uri.Builder();
				if (item.Context != null)
					builder.AppendQueryParameter(URI_CONTEXT, item.Context);
				if (item.Title != null)
					builder.AppendQueryParameter(URI_TITLE, item.Title);
				if (item.Message != null)
					builder.AppendQueryParameter(URI_MESSAGE, item.Message);
				builder.AppendQueryParameter(URI_START, item.StartDate.ToString());
				builder.AppendQueryParameter(URI_END, item.EndDate.ToString());
				Uri uri = builder.Build();

				editor.PutString(item.Name, uri.ToString());
				editor.Commit();
				editor.Dispose();
			}

			public ReminderItem GetReminder(string name)
			{
				string value = SharedPreferences.GetString(name, null);
				if (value != null)
					return ParseItem(name, value);
				return null;
			}

			public void RemoveReminder(string name)
			{
				ISharedPreferencesEditor editor = SharedPreferences.Edit();
				editor.Remove(name);
				editor.Commit();
				editor.Dispose();
			}

			/// <summary>
			/// Any failure returns null; a missing START or END, for example, makes long.Parse
			/// throw and the entry is treated as unreadable.
			/// </summary>
			private ReminderItem ParseItem(string name, string value)
			{
				try
				{
					Uri uri = Uri.Parse(value);
					if (uri != null)
					{
						string context = uri.GetQueryParameter(URI_CONTEXT);
						string title = uri.GetQueryParameter(URI_TITLE);
						string message = uri.GetQueryParameter(URI_MESSAGE);
						string startString = uri.GetQueryParameter(URI_START);
						string endString = uri.GetQueryParameter(URI_END);

						long start = long.Parse(startString);
						long end = long.Parse(endString);

						return new ReminderItem() { Name = name, Context = context, Title = title, Message = message, StartDate = start, EndDate = end };
					}
				}
				catch
				{
				}
				return null;
			}
		}

		[Service]
		public class ReminderAndroidService : Service
		{
			const int NOTIFICATION_ID = 1;

			public override void OnCreate()
			{
				base.OnCreate();
			}

			/// <summary>
			/// The type query parameter picks the action and unknown types are ignored. The service
			/// stops itself after each command, and NotSticky keeps the system from restarting it.
			/// </summary>
			public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
			{
				Uri data = intent.Data;
				if (data != null)
				{
					string type = data.GetQueryParameter(INTENT_TYPE);
					if (type != null)
					{
						if (type.Equals(INTENT_TYPE_NOTIFY))
						{
							string name = data.GetQueryParameter(INTENT_NAME);
							ShowNotification(name);
						}
						else if (type.Equals(INTENT_TYPE_RESCHEDULE))
						{
							ReminderService rm = new ReminderService(this);
							rm.RegisterAll();
						}
					}
				}
				StopSelf(startId);


				return StartCommandResult.NotSticky;
			}

			public override void OnDestroy()
			{
				base.OnDestroy();
			}

			public override IBinder OnBind(Intent intent)
			{
				return null;
			}

			/// <summary>
			/// The notification uses the reminder name as its tag, so reminders sharing one
			/// notification ID still each show separately. Removing the stored entry afterwards
			/// makes an alarm that fires again show nothing.
			/// </summary>
			private void ShowNotification(string name)
			{
				if (name != null)
				{
					using (ReminderStorage storage = new ReminderStorage(this))
					{
						ReminderItem item = storage.GetReminder(name);
						if (item != null)
						{
							NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
							using (PendingIntent intent = CreatePendingIntent(item.Context))
							using (Notification notification = Platform.CreateNotification(this, item.Title, item.Message, item.Title, true, -1, intent))
								notificationManager.Notify(name, NotificationIds.ReminderNotification, notification);

							storage.RemoveReminder(name);
						}
					}
				}
			}

			/// <summary>
			/// Opens a mobilecrm: URI whose query is the reminder's stored context, presumably
			/// handled by an activity registered for that scheme.
			/// </summary>
			private PendingIntent CreatePendingIntent(string context)
			{
				Uri.Builder builder = new Uri.Builder();
				builder.Scheme("mobilecrm").Query(context);
				Uri uri = builder.Build();

				Intent intent = new Intent(Intent.ActionView, uri);
				return PendingIntent.GetActivity(this, ACTIVITY_REQUEST_CODE, intent, PendingIntentFlags.UpdateCurrent);
			}
		}

		[BroadcastReceiver]
		[IntentFilter(new string[] { Intent.ActionBootCompleted }, Categories = new string[] { Intent.CategoryDefault })]
		public class ReminderBroadcastReceiver : BroadcastReceiver
		{
			// Registered for boot completion; it only hands off to the service with
			// type=reschedule, so the alarms are rebuilt there.
			public override void OnReceive(Context context, Intent intent)
			{
				Uri.Builder builder = new Uri.Builder();
				builder.AppendQueryParameter(INTENT_TYPE, INTENT_TYPE_RESCHEDULE);
				Uri uri = builder.Build();

				Intent serviceIntent = new Intent(context, typeof(ReminderAndroidService));
				serviceIntent.SetData(uri);
				context.ApplicationContext.StartService(serviceIntent);
			}
		}
	}
}
