/*
 * Carries the full communication setting to save in a single property.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationSaveRequest
    {
        ICommunicationSetting CommunicationSetting { get; set; }
    }
}
