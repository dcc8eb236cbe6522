/*
 * Per-utility push options: a configuration switch and an optional limit on the number of data
 * tags.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class PushSettings : BaseSetting, IPushSettings
    {
        [JsonProperty]
        public bool PushNotificationConfigurationEnabled { get; set; }

        /// <summary>
        /// Nullable, so a limit missing from the JSON stays null instead of becoming zero.
        /// </summary>
        [JsonProperty]
        public int? DataTagCountLimit { get; set; }
    }
}
