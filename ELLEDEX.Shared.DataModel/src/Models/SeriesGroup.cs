using System;
namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// Backed by Int64 because Month, QuarterYear and Year exceed Int32.MaxValue (2,147,483,647),
    /// for example Year = 31,536,000,000 ms. Months and years are fixed 365-day fractions, so Month
    /// is 30.4166 days and grouping drifts from calendar boundaries; leap days and 28 to 31 day
    /// months do not line up. Dividing a timestamp in ms by the value gives a bucket index, for
    /// example 3,600,000 for Hour.
    /// </summary>
    public enum SeriesGroup : Int64
    {
        //Each value is the length of the grouping interval in milliseconds.

        /// <summary>
        /// Default, each data point represents a meter read
        /// </summary>
        Millsecond = 1L,//1 ms

        /// <summary>
        /// Grouped data points by 1 second
        /// </summary>
        Second = 1000L,//1000 ms/s

        /// <summary>
        /// Grouped data points by 1 minute
        /// </summary>
        Minute = 60000L,//60000 ms/min

        /// <summary>
        /// Grouped data points by 5 minute
        /// </summary>
        FiveMinute = 300000L,//300000 ms/5min

        /// <summary>
        /// Grouped data points by 15 minute intervals
        /// </summary>
        QuarterHour = 900000L,//900000 ms/15min

        /// <summary>
        /// Grouped data points by 30 minute intervals
        /// </summary>
        HalfHour = 1800000L,//1800000 ms/30 min

        /// <summary>
        /// Grouped data points by 60 minute intervals
        /// </summary>
        Hour = 3600000L,//3600000 ms/60min

        /// <summary>
        /// Grouped data points by 720 minute intervals
        /// </summary>
        HalfDay = 43200000L,//43200000 ms/12 hours

        /// <summary>
        /// Grouped data points by 1440 minute intervals
        /// </summary>
        Day = 86400000L,//86400000 ms/24 hours

        /// <summary>
        /// Grouped data points by 7 day intervals
        /// </summary>
        Week = 604800000L,//604800000 ms/7days

        /// <summary>
        /// Grouped data points by a twelfth of a 365 day year
        /// </summary>
        Month = 2628000000L,//2628000000 ms/365days/12

        /// <summary>
        /// Grouped data points by a quarter of a 365 day year
        /// </summary>
        QuarterYear = 7884000000L,//7,884,000,000 ms/365days/4

        /// <summary>
        /// Grouped data points by 365 day intervals
        /// </summary>
        Year = 31536000000L//31,536,000,000 ms/365days
    }
}
