// Stand-in for Xamarin's Java.Util.Calendar (java.util.Calendar): a point in time in the default (local) time zone, set field by field.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public partial class Calendar : Java.Lang.Object
	{
		DateTimeOffset time = DateTimeOffset.Now;

		protected Calendar ()
		{
		}

		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>A calendar at the current time.</summary>
		public static Calendar Instance => new Calendar ();

		public long TimeInMillis {
			get => time.ToUnixTimeMilliseconds ();
			set => time = TimeZoneInfo.ConvertTime (DateTimeOffset.FromUnixTimeMilliseconds (value), TimeZoneInfo.Local);
		}

		/// <summary>Sets the date and time of day (month 0-based); as in Java, the milliseconds stay as they were.</summary>
		public void Set (int year, int month, int date, int hourOfDay, int minute, int second)
		{
			var local = new DateTime (year, 1, 1, 0, 0, 0, DateTimeKind.Unspecified).AddMonths (month).AddDays (date - 1).AddHours (hourOfDay).AddMinutes (minute).AddSeconds (second).AddMilliseconds (time.Millisecond);
			time = new DateTimeOffset (local, TimeZoneInfo.Local.GetUtcOffset (local));
		}
	}
}
