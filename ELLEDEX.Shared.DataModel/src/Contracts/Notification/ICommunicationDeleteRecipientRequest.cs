/*
 * Names a recipient by int id together with the communication setting it belongs to.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationDeleteRecipientRequest
    {
        ICommunicationSetting CommunicationSetting { get; set; }
        int RecipientId { get; set; }
    }
}
