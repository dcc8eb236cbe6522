/*
 * Result of a pending-recipient resend, with its own status enum and an error message string.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationResendPendingRecipientResponse
    {
        CommunicationResendPendingRecipientResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
