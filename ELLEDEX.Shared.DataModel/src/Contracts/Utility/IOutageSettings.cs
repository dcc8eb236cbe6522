/*
 * Holds outage options: flags for reporting, notifications, kill-switch toggles, status display
 * and free-text comments, three numbered confirmation messages, a map URL, a required-phone flag,
 * and flags that show or require the contact's first name.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IOutageSettings
    {
        bool OutageReportingEnabled { get; set; }
        bool OutageNotificationsEnabled { get; set; }
        bool OutageNotificationKillSwitchTogglesEnabled { get; set; }
        bool ShowOutageStatus { get; set; }
        string ConfirmMessage1 { get; set; }
        string ConfirmMessage2 { get; set; }
        string ConfirmMessage3 { get; set; }
        bool ShowFreeTextComment { get; set; }
        string OutageMapUrl { get; set; }
        bool RequireContactPhoneNumber { get; set; }
        bool ShowContactFirstName { get; set; }
        bool RequireContactFirstName { get; set; }
    }
}
