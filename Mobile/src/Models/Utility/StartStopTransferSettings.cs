/*
 * Per-utility start/stop/transfer options: a configuration switch, the integration type in use,
 * and whether the menu item appears.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class StartStopTransferSettings : BaseSetting, IStartStopTransferSettings
    {
        [JsonProperty]
        public bool StartStopTransferConfigurationEnabled { get; set; }

        /// <summary>
        /// This enum picks the kind of integration, unlike the two boolean switches around it.
        /// </summary>
        [JsonProperty]
        public IntegrationType IntegrationType { get; set; }

        [JsonProperty]
        public bool ShowStartStopTransferMenuItem { get; set; }
    }
}
