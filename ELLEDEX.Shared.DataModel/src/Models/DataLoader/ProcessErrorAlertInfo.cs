/*
 * Carries the details of a utility process run that failed: which utility, process and queue entry
 * it was, when it started and last completed with how many rows, and the error text with a
 * severity number.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader
{
    public class ProcessErrorAlertInfo
    {
        public int UtilityId { get; set; }
        public int UtilityProcessId { get; set; }
        public long? ProcessQueueId { get; set; }
        public string ProcessName { get; set; }
        public UtilityProcessType? ProcessTypeId { get; set; }
        public DateTime? Started { get; set; }
        public DateTime? LastCompleted { get; set; }
        public int? LastCompletedRows { get; set; }
        public string Error { get; set; }
        public int Severity { get; set; }
    }
}
