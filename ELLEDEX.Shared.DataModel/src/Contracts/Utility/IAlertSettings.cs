/*
 * Holds alert options: a NotificationType value for disabled types, the custom system message
 * label and disclaimer text, and whether SMS is configured along with its phone number.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IAlertSettings
    {
        NotificationType DisabledNotificationTypes { get; set; }
        string CustomSystemMessagesLabel { get; set; }
        string CustomSystemMessagesDisclaimerText { get; set; }
        bool HasSmsConfiguration { get; set; }
        string SmsNotificationConfigurationPhoneNumber { get; set; }
    }
}
