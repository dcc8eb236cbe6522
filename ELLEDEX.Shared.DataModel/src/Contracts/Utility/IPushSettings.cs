/*
 * Holds a push configuration flag and a data tag count limit, which may be null.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IPushSettings
    {
        bool PushNotificationConfigurationEnabled { get; set; }
        int? DataTagCountLimit { get; set; }
    }
}
