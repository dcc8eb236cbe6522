/*
 * Per-utility alert options read from JSON: the notification types that are turned off, custom
 * system-message text and the SMS setup.
 */
using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Settings;

namespace Mobile.Models.Utility
{
    public class AlertSettings : BaseSetting, IAlertSettings
    {
        /// <summary>
        /// Holds the NotificationType value for the notification types that are turned off, not the
        /// ones that are allowed.
        /// </summary>
        [JsonProperty]
        public NotificationType DisabledNotificationTypes { get; set; }

        [JsonProperty]
        public string CustomSystemMessagesLabel { get; set; }  

        [JsonProperty]
        public string CustomSystemMessagesDisclaimerText { get; set; }

        [JsonProperty]
        public bool HasSmsConfiguration { get; set; }

        /// <summary>
        /// Paired with HasSmsConfiguration above; the number is a plain string.
        /// </summary>
        [JsonProperty]
        public string SmsNotificationConfigurationPhoneNumber { get; set; }

    }
}
