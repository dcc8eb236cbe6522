/*
 * Submits a device identifier, standard and custom notification choices, and a flag to apply them
 * to all accounts.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface ISubmitUserPreferencesRequest
    {
        string DeviceIdentifier { get; set; }
        IUserPreferenceItem[] NotificationTypeChoices { get; set; }
		IUserPreferenceItem[] NotificationCustomTypeChoices { get; set; }
		bool ApplySettingsToAllAccounts { get; set; }
    }
}
