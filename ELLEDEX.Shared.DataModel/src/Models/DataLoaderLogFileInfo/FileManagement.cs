/*
 * Builds the start and end records logged for each source file a data loader handles. A
 * FileInfoStart is made from the process transfer object when a file begins. A FileInfoEnd is then
 * made from that start record, copying its ids and file name, and SetResult fills in the outcome.
 * Each record turns itself into its tag, a pipe and its JSON form for storage.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.DataLoaderLogFileInfo
{
    public class FileInfoEnd
    {
        private const string FileLogTag = "DL_FileInfo_End";

        public FileInfoEnd() { }

        /// <summary>
        /// Starts every counter at zero and keeps the given failure limit; the end date and status
        /// stay unset until SetResult is called.
        /// </summary>
        public FileInfoEnd(FileInfoStart start, int maxFails)
        {
            ProcessId = start.ProcessId;
            ProcessQueueId = start.ProcessQueueId;
            SourceFileName = start.SourceFileName;
            MaxFailures = maxFails;
            TotalFailures = 0;
            SkippedBatches = 0;
            LinesFound = 0;
            LinesRead = 0;
            LinesProcessed = 0;
        }

        /// <summary>
        /// Records the outcome with the current local time and replaces all three line counts.
        /// Messages build up across calls: "a" and then "b" gives "a; b". An empty message leaves
        /// the text as it was. Always returns true.
        /// </summary>
        public bool SetResult(bool success, int linesFound, int linesRead, int linesProcessed, string exMessage)
        {
            CompletionStatus = (success) ? "Success" : "Failed";
            EndDate = DateTime.Now;
            LinesFound = linesFound;
            LinesRead = linesRead;
            LinesProcessed = linesProcessed;
            if (!string.IsNullOrEmpty(exMessage))
            {
                ExceptionMessage = ExceptionMessage + ((string.IsNullOrEmpty(ExceptionMessage)) ? exMessage : "; " + exMessage);
            }

            return true;
        }

        public int ProcessId { get; set; }
        public long? ProcessQueueId { get; set; }
        public string SourceFileName { get; set; }
        public DateTime EndDate { get; set; }
        public string CompletionStatus { get; set; }
        public int LinesFound { get; set; }
        public int LinesRead { get; set; }
        public int LinesProcessed { get; set; }
        public int SkippedBatches { get; set; }
        public int MaxFailures { get; set; }
        public int TotalFailures { get; set; }
        public string ExceptionMessage { get; set; }
        

        public string ToDbString()
        {
            // Puts the tag and a pipe in front, then turns doubled backslashes in the JSON into
            // single ones: a path C:\in, which JSON writes as C:\\in, is stored as C:\in.
            return FileLogTag + "|" + JsonConvert.SerializeObject(this).Replace(@"\\", @"\");
        }

        public string LogDescriptionTag()
        {
            return FileLogTag;
        }
    }

    public class FileInfoStart
    {
        private const string FileLogTag = "DL_FileInfo_Start";

        public FileInfoStart() { }

        /// <summary>
        /// Stamps the start with local DateTime.Now and copies the ids from the pto, which must not
        /// be null.
        /// </summary>
        public FileInfoStart(DataModel.Models.DataLoader.ProcessPTO pto, string fileSourceType, string sourceFile)
        {
            ProcessId = pto.ProcessId;
            ProcessTypeId = pto.ProcessTypeId;
            ProcessQueueId = pto.ProcessQueueId;
            FileSourceType = fileSourceType;
            SourceFileName = sourceFile;
            StartDate = DateTime.Now;
        }

        public int ProcessId { get; set; }
        public int ProcessTypeId { get; set; }
        public long? ProcessQueueId { get; set; }
        public string FileSourceType { get; set; }
        public string SourceFileName { get; set; }
        public DateTime StartDate { get; set; }

        public string ToDbString()
        {
            return FileLogTag + "|" + JsonConvert.SerializeObject(this).Replace(@"\\", @"\");
        }

        public string LogDescriptionTag()
        {
            return FileLogTag;
        }
    }
}
