/*
 * Alert configuration for integration log entries. It matches on an endpoint substring where the
 * error log alert matches on a reason, and it holds a tolerated error count per minute period, a
 * recipient address and a verbose flag. It implements IReflectiveModel, and every field carries a
 * Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [DisplayAttribute(Name = "IntegrationLog Alert Settings")]
    public class IntegrationLogAlertSetting : IReflectiveModel
    {
        [DisplayAttribute(Name = "Endpoint Contains")]
        public string EndpointContains { get; set; }

        [DisplayAttribute(Name = "Acceptable Error Count")]
        public int AcceptableErrorCount { get; set; }

        [DisplayAttribute(Name = "Period Minutes")]
        public int PeriodMinutes { get; set; }

        [DisplayAttribute(Name = "Send To Email Address")]
        public string SendToEmailAddress { get; set; }

        [DisplayAttribute(Name = "Verbose Logging")]
        public bool VerboseLogging { get; set; }
    }
}
