/*
 * Result of deleting a recipient, with its own status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationDeleteRecipientResponse
    {
        CommunicationDeleteRecipientResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
