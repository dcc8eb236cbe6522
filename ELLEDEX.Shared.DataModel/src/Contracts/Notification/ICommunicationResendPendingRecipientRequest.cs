/*
 * Pairs a communication setting with the int id of the pending recipient to resend to.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationResendPendingRecipientRequest
    {
        ICommunicationSetting CommunicationSetting { get; set; }
        int RecipientId { get; set; }
    }
}
