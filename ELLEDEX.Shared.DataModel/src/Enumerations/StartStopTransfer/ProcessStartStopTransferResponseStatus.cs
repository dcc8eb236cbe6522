/*
 * Outcome code for a start, stop or transfer request, with Unspecified as zero.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.StartStopTransfer
{
    public enum ProcessStartStopTransferResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }
}
