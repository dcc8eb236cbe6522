/*
 * Records one process queue run: which process and utility it was for, its arguments, any error,
 * start and completion times, and the processed and total row counts.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicProcessQueue
    {
        public long Id { get; set; }
        public int ProcessId { get; set; }
        public int UtilityId { get; set; }
        public string ProcessArguments { get; set; }
        public string Error { get; set; }
        public DateTime Started { get; set; }
        public DateTime Completed { get; set; }
        public int ProcessCount { get; set; }
        public int TotalRowCount { get; set; }
    }
}
