/*
 * Result of attaching files: a success flag and the file the attempt failed on.
 */
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;

namespace ELLEDEX.Shared.DataModel.Models.StartStopTransfer
{
    public class StartStopTransferAttachFilesResponse : IStartStopTransferAttachFilesResponse
    {
        public bool Success { get; set; }
        public FileAttachmentData FailedOnFile { get; set; }
    }
}
