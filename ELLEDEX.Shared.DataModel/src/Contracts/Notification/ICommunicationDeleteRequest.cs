/*
 * Passes the whole communication setting to delete, not just its id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationDeleteRequest
    {
        ICommunicationSetting CommunicationSetting { get; set; }
    }
}
