/*
 * Passes one utility process run to the loader: its ids, the rows as a DataTable, a missing-meter
 * log file name and a validate-only switch.
 */
using System.Data;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader
{
    public class ProcessPTO
    {
        public int UtilityId { get; set; }
        public int ProcessId { get; set; }
        public int ProcessTypeId { get; set; }
        public long? ProcessQueueId { get; set; }
        /// <summary>
        /// Maps ProcessTypeId to the enum by parsing its decimal text, and falls back to
        /// NoWebServiceLoaderOp when parsing fails.
        /// </summary>
        public UtilityProcessType UtilityProcessType => System.Enum.TryParse(ProcessTypeId.ToString(), out UtilityProcessType cp) ? cp : UtilityProcessType.NoWebServiceLoaderOp;
        public DataTable DataTable { get; set; }
        public string LogMissingMeterFile { get; set; }
        public bool ValidateOnly { get; set; }
    }
}
