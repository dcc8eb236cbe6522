/*
 * Describes a scheduled utility load process. It holds the parent process, the connection string
 * and web service credentials, the time to run, how many days back to load, the chunk size, SQL,
 * date format, process and loader types and an optional recurrence in seconds. It also carries
 * flattened values from the latest process queue run and a list of parent processes. Data
 * annotations on TimeToRun and DaysBackToLoad drive validation.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicUtilityProcess
    {
        public int Id { get; set; }

        public int ParentProcessId { get; set; }

        public string ParentProcessName { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Validation rejects a null or empty TimeToRun with "Invalid Time"; the format of the
        /// string is not checked here.
        /// </summary>
        [Required(ErrorMessage = "Invalid Time")]
        public string TimeToRun { get; set; }

        public string WebServiceUrl { get; set; }

        public string WebServiceUser { get; set; }

        public string WebServicePassword { get; set; }

        public DateTime LastCompleted { get; set; }

        public int LastCompletedRows { get; set; }

        /// <summary>
        /// Accepts 1 to 1000 inclusive, so 0 or 1001 fail with "Not a valid number". Required never
        /// fails on a non-nullable int.
        /// </summary>
        [Required]
        [Range(1, 1000, ErrorMessage = "Not a valid number")]
        public int DaysBackToLoad { get; set; }

        /// <summary>
        /// The ToggleSwitch UIHint selects that editor template for Enabled and, below, for
        /// Removed.
        /// </summary>
        [UIHint("ToggleSwitch")]
        public bool Enabled { get; set; }

        [UIHint("ToggleSwitch")]
        public bool Removed { get; set; }

        public int ChunkSize { get; set; }

        public string Sql { get; set; }

        public string ProcessName { get; set; }

        public string DateFormat { get; set; }
        /// <summary>
        /// The process type that the loader will use to determine how to handle incoming data  
        /// </summary>
        public UtilityProcessType ProcessTypeId { get; set; }

        public UtilityLoaderType LoaderType { get; set; }

        public bool DateLimit { get; set; }

        public int? RecurSeconds { get; set; }

        /// <summary>
        /// These properties repeat, on the process itself, the id, arguments, times and counts that
        /// BasicProcessQueue holds for a run.
        /// </summary>
        public long LatestProcessQueueId { get; set; }
        public string LatestProcessQueueProcessArguements { get; set; }
        public DateTime LatestProcessQueueStarted { get; set; }
        public DateTime LatestProcessQueueCompleted { get; set; }
        public int LatestProcessQueueProcessCount { get; set; }
        public int LatestProcessQueueTotalRowCount { get; set; }

        public List<BasicParentProcess> ParentProcesses { get; set; }
        public bool HasProcessRunError { get; set; }

    }
}
