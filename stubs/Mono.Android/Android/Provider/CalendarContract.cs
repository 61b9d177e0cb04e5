// Stand-in for Xamarin's Android.Provider.CalendarContract (android.provider.CalendarContract): the calendar provider's URIs and column names.
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/CalendarContract", DoNotGenerateAcw = true)]
	public sealed partial class CalendarContract : Java.Lang.Object
	{
		public const string CalendarProviderAuthority = "com.android.calendar";
		public const string CallerIsSyncadapter = "caller_is_syncadapter";
		public const string ExtraEventBeginTime = "beginTime";
		public const string ExtraEventEndTime = "endTime";

		/// <summary>
		/// Unlike Calendars, Events and Reminders, this class does not copy its URI into a Java
		/// static field.
		/// </summary>
		public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + CalendarProviderAuthority);

		internal CalendarContract (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Sets a Java class's static CONTENT_URI, as loading the class does on Android.</summary>
		internal static void SetContentUri (string className, Android.Net.Uri uri)
		{
			var cls = JNIEnv.FindClass (className);
			JNIEnv.SetStaticField (cls, JNIEnv.GetStaticFieldID (cls, "CONTENT_URI", "Landroid/net/Uri;"), uri.Handle);
		}

		public static partial class InterfaceConsts
		{
			public const string OriginalSyncId = "original_sync_id";
		}

		public static partial class CalendarColumns
		{
			public const string Id = "_id";
			public const string AccountName = "account_name";
			public const string AccountType = "account_type";
			public const string Name = "name";
			public const string CalendarDisplayName = "calendar_displayName";
			public const string CalendarColor = "calendar_color";
			public const string CalendarAccessLevel = "calendar_access_level";
			public const string OwnerAccount = "ownerAccount";
			public const string Visible = "visible";
			public const string SyncEvents = "sync_events";
		}

		public static partial class EventsColumns
		{
			public const string Id = "_id";
			public const string CalendarId = "calendar_id";
			public const string Title = "title";
			public const string Dtstart = "dtstart";
			public const string Dtend = "dtend";
			public const string AllDay = "allDay";
			public const string HasAlarm = "hasAlarm";
			public const string EventTimezone = "eventTimezone";
		}

		[Register ("android/provider/CalendarContract$Calendars", DoNotGenerateAcw = true)]
		public sealed partial class Calendars : Java.Lang.Object
		{
			public const string AccountName = "account_name";
			public const string AccountType = "account_type";

			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + CalendarProviderAuthority + "/calendars");

			/// <summary>
			/// The Java field gets its value only when this C# class is first used (a static member
			/// read or an instance made); on Android it is set when Java loads the class.
			/// </summary>
			static Calendars ()
			{
				SetContentUri ("android/provider/CalendarContract$Calendars", ContentUri);
			}

			internal Calendars (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("android/provider/CalendarContract$Events", DoNotGenerateAcw = true)]
		public sealed partial class Events : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + CalendarProviderAuthority + "/events");

			static Events ()
			{
				SetContentUri ("android/provider/CalendarContract$Events", ContentUri);
			}

			internal Events (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("android/provider/CalendarContract$Reminders", DoNotGenerateAcw = true)]
		public sealed partial class Reminders : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + CalendarProviderAuthority + "/reminders");

			static Reminders ()
			{
				SetContentUri ("android/provider/CalendarContract$Reminders", ContentUri);
			}

			internal Reminders (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public static partial class InterfaceConsts
			{
				public const string EventId = "event_id";
				public const string Method = "method";
				public const string Minutes = "minutes";
			}
		}
	}
}
