/*
 * Week arithmetic on DateTime: the most recent given weekday, and the date-only start of a date's
 * week.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Extensions
{
    public static class DateExtensions
    {
        public static DateTime GetPreviousDayOfWeek(this DateTime date, DayOfWeek dayOfWeek)
        {
            // Days to go back, 0 to 6: Monday seeking Friday gives 1 - 5 = -4, so 3 days back. The
            // time of day is kept.
            var offset = date.DayOfWeek - dayOfWeek;
            if (offset < 0)
                offset = 7 - Math.Abs(offset);
            return date.AddDays(-offset);
        }

        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }
    }
}
