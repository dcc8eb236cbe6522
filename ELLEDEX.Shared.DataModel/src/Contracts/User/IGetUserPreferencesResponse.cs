/*
 * Returns a status and error message, the notification choices split into standard and custom
 * arrays, and flags for applying settings to all accounts and for prompting.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IGetUserPreferencesResponse
    {
        bool ApplySettingsToAllAccounts { get; set; }
        GetUserPreferencesResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        bool PreferencePromptNeeded { get; set; }
        IUserPreferenceItem[] NotificationTypeChoices { get; set; }
		IUserPreferenceItem[] NotificationCustomTypeChoices { get; set; }
	}
}
