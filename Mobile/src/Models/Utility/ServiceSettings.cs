/*
 * Per-utility display names for the prepay and energy challenge services. Unlike most sibling
 * settings classes, its properties carry no JsonProperty attribute.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class ServiceSettings : BaseSetting, IServiceSettings
    {        
        public string PrePayName { get; set; }
        
        public string EnergyChallengeName { get; set; }        
    }
}
