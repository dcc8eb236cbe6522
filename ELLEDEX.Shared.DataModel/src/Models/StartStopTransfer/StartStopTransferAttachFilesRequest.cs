/*
 * Carries what is needed to attach files to a start, stop or transfer request: account, customer
 * and service location numbers, the chosen service option, task ids, and attachment lists grouped
 * by a string key.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.StartStopTransfer
{
    public class StartStopTransferAttachFilesRequest
    {
        public string AccountNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string ServiceLocationNumber { get; set; }
        public string StartServiceLocationNumber { get; set; }
        public ServiceOption StartStopTransferServiceOption { get; set; }
        public Dictionary<string, List<FileAttachmentData>> Attachments { get; set; }
        public string MoveInTaskId { get; set; }
        public string MoveOutTaskId { get; set; }
    }
}
