/*
 * Date helpers. The FromYearMonthDay overloads drop the time of day, optionally falling back to a
 * default when the input is null. ChooseGreaterThan returns the later of two nullable values, or
 * the non-null one.
 */
using System;

namespace Mobile.Helpers
{
    public static class DateTimeHelper
    {
        public static DateTime? FromYearMonthDay(DateTime? dateTime)
        {
            return dateTime == null
                ? null
                : new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day);
        }

        public static DateTime FromYearMonthDay(DateTime? dateTime, DateTime defaultValue)
        {
            DateTime dt = dateTime ?? defaultValue;

            // The result keeps only the date, with Kind Unspecified; a value at 14:30 becomes
            // midnight of the same day.
            return new DateTime(dt.Year, dt.Month, dt.Day);
        }

        public static DateTime? FromYearMonthDay(DateTime? dateTime, DateTime? defaultValue)
        {
            DateTime? dt = dateTime ?? defaultValue;

            return dt == null
                ? null
                : new DateTime(dt.Value.Year, dt.Value.Month, dt.Value.Day);
        }

        public static DateTime? ChooseGreaterThan(DateTime? firstDateTime, DateTime? secondDateTime, bool includeKindInComparison = false)
        {
            if (firstDateTime == null && secondDateTime == null)
            {
                return null;
            }

            if (firstDateTime != null && secondDateTime == null)
            {
                return firstDateTime;
            }

            if (firstDateTime == null && secondDateTime != null)
            {
                return secondDateTime;
            }

            if (includeKindInComparison)
            {
                // The implicit conversion to DateTimeOffset applies the value's Kind: Utc uses
                // offset zero, while Local and Unspecified use the local offset. The comparison is
                // therefore between actual instants.
                DateTimeOffset? firstDateTimeOffset = firstDateTime.Value;
                DateTimeOffset? secondDateTimeOffset = secondDateTime.Value;

                return firstDateTimeOffset.Value > secondDateTimeOffset.Value ? firstDateTime : secondDateTime;
            }
            else
            {
                // Plain DateTime comparison looks at ticks only and ignores Kind; on a tie the
                // second value is returned.
                return firstDateTime.Value > secondDateTime.Value ? firstDateTime : secondDateTime;
            }
        }
    }
}
