/*
 * Meter usage retention settings: a list of entries for each interval and usage type, each with a
 * maximum rollup day count and a delete-only flag, plus a day-override string and a verbose flag.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class MeterUsageRetentionSetting
    {
        public List<MeterUsageIntervalRetention> DataRetentionSettings { get; set; }
        public string RetentionDayOverrides { get; set; }
        public bool VerboseLogging { get; set; }
    }

    public class MeterUsageIntervalRetention
    {
        public UsageInterval UsageInterval { get; set; }
        public UsageType UsageType { get; set; }
        public int maxRollupDays { get; set; }
        public bool DeleteOnly { get; set; }
    }
}
