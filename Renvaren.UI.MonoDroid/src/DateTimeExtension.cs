/*
 * Extension methods on DateTime for a culture-dependent week number and week start, a relative day
 * label, and a conversion to and from milliseconds since the Unix epoch. GetWeekOfYear and
 * GetWeekStartDay both read the current culture's first day of week, so their results change with
 * the culture. MillisecondsFromDateTime measures from a UTC epoch, and DateFromMilliseconds adds
 * to that epoch and returns local time.
 */
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Calendar = System.Globalization.Calendar;

namespace Renvaren.UI.MonoDroid
{
	public static class DateTimeExtension
	{
		/// <summary>
		/// When the culture's week starts on Monday, every day is counted with the first-four-day
		/// rule, and days Monday to Wednesday are moved three days on to their week's Thursday; all
		/// other cases use the first-day rule with the culture's first day.
		/// </summary>
		public static int GetWeekOfYear(this DateTime dt)
		{
			System.Globalization.Calendar cal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
			System.DayOfWeek firstDay = System.Globalization.DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;
			System.Globalization.CalendarWeekRule rule = System.Globalization.CalendarWeekRule.FirstDay;

			if (firstDay == System.DayOfWeek.Monday)
			{
				rule = System.Globalization.CalendarWeekRule.FirstFourDayWeek;
				System.DayOfWeek day = cal.GetDayOfWeek(dt);
				if (day >= System.DayOfWeek.Monday && day <= System.DayOfWeek.Wednesday)
				{
					// The week's Thursday always lies in the year that owns the week under the
					// first-four-day rule. Counting that Thursday keeps Monday to Wednesday at a
					// year's end from getting the number of a week that belongs to the other year.
					dt = dt.AddDays(3);
				}
			}

			return cal.GetWeekOfYear(dt, rule, firstDay);
		}

		public static DateTime GetWeekStartDay(this DateTime date)
		{
			// C# % keeps the sign of the dividend, so dif is always in -6..0 and the date only
			// moves back. With Monday first: Wednesday gives (1-3-7)%7 = -2, Monday gives 0, and
			// Sunday gives (1-0-7)%7 = -6, the previous Monday.
			int dif = ((int)System.Globalization.DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek - (int)date.DayOfWeek - 7) % 7;
			date = date.Date.AddDays(dif);
			return date;
		}
		public static string MakePrettyDateString(this DateTime dt)
		{
			DateTime now = DateTime.Today;
			// Only date parts are compared, so any time on today's date gives "Today".
			dt = dt.Date;
			if (dt == now)
				return "Today";
			if (dt.AddDays(1) == now)
				return "Yesterday";
			if (dt.AddDays(-1) == now)
				return "Tomorrow";
			// Otherwise the culture's day name and short date are used, in the form "day name,
			// short date".
			string shortDate = dt.ToShortDateString();
			string day = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dt.DayOfWeek);
			return string.Format("{0}, {1}", day, shortDate);
		}

		public static double MillisecondsFromDateTime(this DateTime date)
		{
			DateTime Jan1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// ToUniversalTime treats Local and Unspecified kinds as local time and leaves Utc
			// values unchanged.
			return date.ToUniversalTime().Subtract(Jan1970).TotalMilliseconds;
		}
		public static DateTime DateFromMilliseconds(this double milliseconds)
		{
			DateTime Jan1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// The result is converted to local time, so its Kind is Local.
			return Jan1970.AddMilliseconds(milliseconds).ToLocalTime();
		}
	}
}
