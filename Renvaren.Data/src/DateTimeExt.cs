using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Renvaren.Data
{
    public static class DateTimeExt
    {
        /// <summary>
        /// Week of year according to user setting
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="userRule">0 - by the first day of week (first four day week when weeks start on Monday, otherwise first full week), 1 - first day of year, 2 - first full week of year, 3 - first four day week of year</param>
        /// <returns></returns>
        public static int GetWeekOfYear(this DateTime dt, int userRule = 0)
        {
            Calendar cal = CultureInfo.CurrentCulture.Calendar;
            
            DayOfWeek firstDayOfWeek = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;

            CalendarWeekRule weekRule;
            if (userRule == 0)
            {
                weekRule = CalendarWeekRule.FirstFullWeek;
                if (firstDayOfWeek == DayOfWeek.Monday)
                {
                    weekRule = CalendarWeekRule.FirstFourDayWeek;
                }
            }
            else
            {
                // Values 1 to 3 map to FirstDay, FirstFullWeek and FirstFourDayWeek by subtracting
                // one. Other values are cast unchecked.
                weekRule = (CalendarWeekRule)(userRule - 1);
            }
            if (weekRule == CalendarWeekRule.FirstFourDayWeek)
            {
                DayOfWeek dow = cal.GetDayOfWeek(dt);
                // Monday to Wednesday are moved to their week's Thursday, so the whole week takes
                // that Thursday's number. A Monday on 31 December whose Thursday falls in January
                // gets week 1 instead of 53.
                if (dow >= DayOfWeek.Monday && dow <= DayOfWeek.Wednesday)
                {
                    dt = dt.AddDays(3);
                }
            }

            return cal.GetWeekOfYear(dt, weekRule, firstDayOfWeek);
        }

        /// <summary>
        /// Convert to local time 
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ToLocalTime(this DateTime? date)
        {
            if (date == null)
                return null;

            return date.Value.ToLocalTime();
        }

        /// <summary>
        /// Convert to UTC time 
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ToUniversalTime(this DateTime? date)
        {
            if (date == null)
                return null;

            return date.Value.ToUniversalTime();
        }


         public static DateTime SpecifyKind(this DateTime value, DateTimeKind kind)
        {
            return DateTime.SpecifyKind(value, kind);
        }

        public static string ToJson(this DateTime d)
        {
            // UTC output ends in Z and drops trailing zero fraction digits. Other kinds always
            // have seven digits plus an offset, and Unspecified gets the local offset.
            string format = d.Kind == DateTimeKind.Utc ? "yyyy-MM-ddTHH:mm:ss.FFFFFFFZ" : "yyyy-MM-ddTHH:mm:ss.fffffffzzz";
            // The result is a JavaScript Date constructor expression, not a quoted JSON string.
            return "new Date('" + d.ToString(format, CultureInfo.InvariantCulture) + "')";
        }
    }
}
