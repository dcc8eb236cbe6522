/*
 * Usage chart ranges. Each member pairs two UsageInterval members through RangeInfo, the finer one
 * first (for example Hourly within Daily), and also carries Name and description resource keys and
 * an OrderEnum position. The byte values and the OrderEnum positions differ, so sorting by
 * OrderEnum gives FifteenMinByDay, ThirtyMinByDay, HourByDay, DayByWeek, DayByMonth, MonthByYear,
 * BillingByYear.
 */
using System;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum UsageRange : byte
    {
        [Name("Enum_UsageRange_15_Minute_by_Day", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_15_Min_Usage_by_day", typeof(Resource))]
        [OrderEnum(0)]
        [RangeInfo(UsageInterval.FifteenMinute, UsageInterval.Daily)]
        FifteenMinByDay = 0,

        [Name("Enum_UsageRange_Hour_by_Day", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_daily_usage_by_hour", typeof(Resource))]
        [OrderEnum(2)]
        [RangeInfo(UsageInterval.Hourly, UsageInterval.Daily)]
        HourByDay = 1,

        [Name("Enum_UsageRange_Day_by_Week", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_weekly_usage_by_day", typeof(Resource))]
        [OrderEnum(3)]
        [RangeInfo(UsageInterval.Daily, UsageInterval.Weekly)]
        DayByWeek = 2,

        [Name("Enum_UsageRange_Day_by_Month", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_monthly_usage_by_day", typeof(Resource))]
        [OrderEnum(4)]
        [RangeInfo(UsageInterval.Daily, UsageInterval.Monthly)]
        DayByMonth = 3,

        /// <summary>
        /// BillingByYear has value 4 but OrderEnum 6, and it uses the same description key as
        /// MonthByYear.
        /// </summary>
        [Name("Enum_UsageRange_Bill_by_Year", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_annual_usage_by_month", typeof(Resource))]
        [OrderEnum(6)]
        [RangeInfo(UsageInterval.Billing, UsageInterval.Yearly)]
        BillingByYear = 4,

        [Name("Enum_UsageRange_Month_by_Year", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_annual_usage_by_month", typeof(Resource))]
        [OrderEnum(5)]
        [RangeInfo(UsageInterval.Monthly, UsageInterval.Yearly)]
        MonthByYear = 5,

        /// <summary>
        /// Declared last with value 6, but OrderEnum 1 places it right after FifteenMinByDay. A new
        /// member needs both an unused byte value and its own order position.
        /// </summary>
        [Name("Enum_UsageRange_30_Minute_by_Day", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageRange_Show_30_min_usage_by_day", typeof(Resource))]
        [OrderEnum(1)]
        [RangeInfo(UsageInterval.ThirtyMinute, UsageInterval.Daily)]
        ThirtyMinByDay = 6,
    }
}
