/*
 * Treats UsageInterval values as ordered sizes. SuperSet and SubSet compare members numerically,
 * and AddInterval steps a time forward by one interval. Billing stands apart in both set methods
 * and has no step.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Enumerations
{    
    public static class IntervalExtensions
    {
        /// <summary>
        /// Minute lengths for the fixed-length intervals, checked by AddInterval before its
        /// calendar cases.
        /// </summary>
        private static readonly Dictionary<UsageInterval, int> IntervalMin = new Dictionary<UsageInterval, int>
        {
            {UsageInterval.OneMinute, 1},
            {UsageInterval.FiveMinute, 5},
            {UsageInterval.FifteenMinute, 15},
            {UsageInterval.ThirtyMinute, 30},
            {UsageInterval.Hourly, 60}
        };

        public static UsageInterval[] SuperSet(this UsageInterval interval)
        {
            if (interval == UsageInterval.Billing) return new UsageInterval[] {UsageInterval.Billing};

            var arr = (UsageInterval[]) Enum.GetValues(typeof(UsageInterval));
            // Keeps members whose underlying value is at least that of interval, including
            // interval itself, so the result depends on the enum's declared numbers.
            return arr.Where(dir => dir != UsageInterval.Billing && interval <= dir).ToArray();
        }

        public static UsageInterval[] SubSet(this UsageInterval interval)
        {
            if (interval == UsageInterval.Billing) return new UsageInterval[] { UsageInterval.Billing };

            var arr = (UsageInterval[])Enum.GetValues(typeof(UsageInterval));
            // Keeps strictly smaller members only, so SubSet and SuperSet divide the non-Billing
            // values with no overlap.
            return arr.Where(dir => dir != UsageInterval.Billing && interval > dir).ToArray();
        }

        public static DateTime? AddInterval(DateTime dateTime, UsageInterval interval)
        {
            if (IntervalMin.ContainsKey(interval))
                return dateTime.AddMinutes(IntervalMin[interval]);
            switch (interval)
            {
                case UsageInterval.Daily:
                    return dateTime.AddDays(1);
                case UsageInterval.Monthly:
                    // AddMonths clamps to the last day of the month, so 31 January plus one month
                    // gives 28 or 29 February.
                    return dateTime.AddMonths(1);
                case UsageInterval.Yearly:
                    return dateTime.AddYears(1);
            }

            // Intervals found in neither the table nor the switch, such as Billing, give null
            // instead of a time.
            return null;
        }
    }
}
