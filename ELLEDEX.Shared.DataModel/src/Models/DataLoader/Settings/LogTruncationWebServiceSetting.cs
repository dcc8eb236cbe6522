/*
 * Limits for log truncation, added to the standard web service setting: row caps per run and per
 * batch, a batch timeout, a retention period in days for each log kind, and process queue
 * retention. The row caps and the timeout fall back to fixed defaults when unset. Most retention
 * values stay nullable and have no default.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{

    public class LogTruncationWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        private int? _maxProcessRows;
        public int MaxProcessRows
        {
            get { return _maxProcessRows ?? 100000; }
            set { _maxProcessRows = value; }
        }

        private int? _maxBatchRows;
        public int MaxBatchRows
        {
            get { return _maxBatchRows ?? 4000;}
            set { _maxBatchRows = value; }
        }

        private int? _batchTimeout;
        public int BatchTimeout
        {
            get { return _batchTimeout?? 3600; }
            set { _batchTimeout = value; }
        }

        public int? ErrorLogRetentionDays { get; set; }

        public int? DataLoaderLogRetentionDays { get; set; }

        public int? IntegrationLogRetentionDays { get; set; }

        private int? _utilityPingRetentionDays;
        /// <summary>
        /// Declared int?, but the getter never returns null: unset, or set to null, it reads 400.
        /// </summary>
        public int? UtilityPingRetentionDays
        {
            get { return _utilityPingRetentionDays ?? 400; }
            set { _utilityPingRetentionDays = value; }
        }

        public ProcessQueueRetentionSetting ProcessQueueRetention { get; set; }
    }

    public class ProcessQueueRetentionSetting
    {
        public int? RecurringRetentionDays { get; set; }

        public int? RetentionDays { get; set; }
    }
}
