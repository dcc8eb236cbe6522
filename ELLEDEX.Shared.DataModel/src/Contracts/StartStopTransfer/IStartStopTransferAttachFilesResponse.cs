/*
 * Reports an attach-files result as a success flag plus the file it failed on.
 */
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer
{
    public interface IStartStopTransferAttachFilesResponse
    {
        bool Success { get; set; }
        FileAttachmentData FailedOnFile { get; set; }
    }
}
