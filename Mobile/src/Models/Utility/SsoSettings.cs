/*
 * Per-utility switch for single sign-on configuration.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class SsoSettings : BaseSetting, ISsoSettings
    {
        [JsonProperty]
        public bool SingleSignOnConfigurationEnabled { get; set; }
    }
}
