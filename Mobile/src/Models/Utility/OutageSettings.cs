/*
 * Per-utility outage options: switches for reporting, notifications and status, confirmation
 * texts, a map URL, and which contact fields the report form shows or requires.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class OutageSettings : BaseSetting, IOutageSettings
    {
        [JsonProperty]
        public bool OutageReportingEnabled { get; set; }

        [JsonProperty]
        public bool OutageNotificationsEnabled { get; set; }

        [JsonProperty]
        public bool ShowOutageStatus { get; set; }

        /// <summary>
        /// Three confirmation texts, numbered 1 to 3. Each is its own string property rather than
        /// an entry in a list.
        /// </summary>
        [JsonProperty]
        public string ConfirmMessage1 { get; set; }

        [JsonProperty]
        public string ConfirmMessage2 { get; set; }

        [JsonProperty]
        public string ConfirmMessage3 { get; set; }

        [JsonProperty]
        public bool ShowFreeTextComment { get; set; }

        [JsonProperty]
        public string OutageMapUrl { get; set; }

        [JsonProperty]
        public bool RequireContactPhoneNumber { get; set; }

        /// <summary>
        /// The first name has separate show and require flags, while the phone number has only a
        /// require flag here.
        /// </summary>
        [JsonProperty]
        public bool ShowContactFirstName { get; set; }

        [JsonProperty]
        public bool RequireContactFirstName { get; set; }

        /// <summary>
        /// A separate switch from OutageNotificationsEnabled above.
        /// </summary>
        [JsonProperty]
        public bool OutageNotificationKillSwitchTogglesEnabled { get; set; }
    }
}
