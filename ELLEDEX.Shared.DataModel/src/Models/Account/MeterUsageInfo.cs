/*
 * Usage summary for one meter: the usage type and interval, a received flag, the earliest and
 * latest read dates, and a count.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class MeterUsageInfo
    {
        public UsageType UsageType { get; set; }

        public UsageInterval Interval { get; set; }

        public int MeterId { get; set; }

        public bool Received { get; set; }

        public DateTime MaxReadDate { get; set; }

        public DateTime MinReadDate { get; set; }

        public int TotalCount { get; set; }
    }
}
