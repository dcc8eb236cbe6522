namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    /// <summary>
    /// Settings read from a pipe-separated override: cache minutes | task minutes | cache minutes
    /// for real-time devices.
    /// </summary>
    public class UsageCacheSettings : IOverrideArgumentSettings<UsageCacheSettings>
    {
        /// <summary>
        /// What duration (in minutes) should CSR UI usage cache be used.
        /// </summary>
        public int UsageCacheDurationInMinutes { get; set; } = 20;

        /// <summary>
        /// Binding constructor for JSON deserialization
        /// </summary>
        public UsageCacheSettings() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public UsageCacheSettings(string argument) : this()
        {
            // A null argument is tolerated here and leaves every value at its default.
            var args = argument?.Split('|');
            // An unparsable first field keeps the 20 minute default rather than failing.
            if (args != null && args.Length > 0 && int.TryParse(args[0], out var cacheDurationInMinutes))
            {
                UsageCacheDurationInMinutes = cacheDurationInMinutes;
            }
            // The later fields stay null when absent or unparsable, so callers must handle a
            // missing value.
            if (args != null && args.Length > 1 && int.TryParse(args[1], out var usageTaskDurationInMinutes))
            {
                UsageTaskDurationInMinutes = usageTaskDurationInMinutes;
            }
            if (args != null && args.Length > 2 && int.TryParse(args[2], out var usageCacheDurationInMinutesRealTimeDevices))
            {
                UsageCacheDurationInMinutesRealTimeDevices = usageCacheDurationInMinutesRealTimeDevices;
            }
        }

        /// <summary>
        /// What duration (in minutes) should the usage task run at (setting this doesn't update the schedule, but the cache durations will reflect this logic)
        /// </summary>
        public int? UsageTaskDurationInMinutes {get; set;}

        public int? UsageCacheDurationInMinutesRealTimeDevices { get; set; }

        /// <summary>
        /// Creates a fresh instance each time; the instance this is called on is not changed.
        /// </summary>
        public UsageCacheSettings Init(string argument) => new UsageCacheSettings(argument); 
    }
}
