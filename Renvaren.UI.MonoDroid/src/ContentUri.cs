/*
 * Resolves the CONTENT_URI static fields of the calendar provider's Calendars, Events and
 * Reminders classes through raw JNI. Each property looks up its class and field ID on first use
 * and caches both in static fields; later reads reuse them. Every read wraps the current Java
 * value in a new Uri object, taking ownership of the local reference, so callers may dispose what
 * they receive.
 */
using Android.Net;
using Android.Runtime;

namespace Renvaren.UI.MonoDroid
{
	internal static class ContentUri
	{
		public static System.IntPtr CONTENT_URI_jfieldId_calendar;
		public static System.IntPtr CONTENT_URI_jfieldId_event;
		public static System.IntPtr CONTENT_URI_jfieldId_reminder;
		public static System.IntPtr CalendarContract_class_ref;
		public static System.IntPtr EventContract_class_ref;
		public static System.IntPtr ReminderContract_class_ref;

		/// <summary>
		/// Gets The content URI for CalendarContract.Calendars.
		/// </summary>
		public static Uri CalendarContentUri
		{
			get
			{
				// The class reference and field ID are always set together, so testing the field
				// ID alone is enough to tell whether the lookup has run.
				if (CONTENT_URI_jfieldId_calendar == System.IntPtr.Zero)
				{
					CalendarContract_class_ref = JNIEnv.FindClass("android/provider/CalendarContract$Calendars");
					CONTENT_URI_jfieldId_calendar = JNIEnv.GetStaticFieldID(CalendarContract_class_ref, "CONTENT_URI", "Landroid/net/Uri;");
				}
				return Java.Lang.Object.GetObject<Uri>(JNIEnv.GetStaticObjectField(CalendarContract_class_ref, CONTENT_URI_jfieldId_calendar), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets The content URI for CalendarContract.Events.
		/// </summary>
		public static Uri EventContentUri
		{
			get
			{
				if (CONTENT_URI_jfieldId_event == System.IntPtr.Zero)
				{
					EventContract_class_ref = JNIEnv.FindClass("android/provider/CalendarContract$Events");
					CONTENT_URI_jfieldId_event = JNIEnv.GetStaticFieldID(EventContract_class_ref, "CONTENT_URI", "Landroid/net/Uri;");
				}
				return Java.Lang.Object.GetObject<Uri>(JNIEnv.GetStaticObjectField(EventContract_class_ref, CONTENT_URI_jfieldId_event), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets The content URI for CalendarContract.Reminders.
		/// </summary>
		public static Uri ReminderContentUri
		{
			get
			{
				if (CONTENT_URI_jfieldId_reminder == System.IntPtr.Zero)
				{
					ReminderContract_class_ref = JNIEnv.FindClass("android/provider/CalendarContract$Reminders");
					CONTENT_URI_jfieldId_reminder = JNIEnv.GetStaticFieldID(ReminderContract_class_ref, "CONTENT_URI", "Landroid/net/Uri;");
				}
				return Java.Lang.Object.GetObject<Uri>(JNIEnv.GetStaticObjectField(ReminderContract_class_ref, CONTENT_URI_jfieldId_reminder), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
