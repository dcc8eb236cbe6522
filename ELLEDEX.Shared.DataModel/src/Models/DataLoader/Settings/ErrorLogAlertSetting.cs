/*
 * Error log alert configuration: the reason substring to match, the tolerated error count per
 * minute window, the recipient address and a verbose flag.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class ErrorLogAlertSetting
    {
        public string ReasonContains { get; set; }
        public int AcceptableErrorCount { get; set; }
        public int PeriodMinutes { get; set; }
        public string SendToEmailAddress { get; set; }
        public bool VerboseLogging { get; set; }
    }
}
