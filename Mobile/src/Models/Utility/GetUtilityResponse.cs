/*
 * Reply carrying one utility's basic info together with its full settings tree.
 */
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class GetUtilityResponse : IGetUtilityResponse
    {
        /// <summary>
        /// The concrete parameter types let Newtonsoft create the objects behind the
        /// interface-typed properties when it deserializes.
        /// </summary>
        [JsonConstructor]
        public GetUtilityResponse(UtilityInfo utilityInfo, UtilitySettings utilitySettings)
        {
            UtilityInfo = utilityInfo;
            UtilitySettings = utilitySettings;
        }
        public IUtilityInfo UtilityInfo { get; set; }

        public IUtilitySettings UtilitySettings { get; set; }
    }
}
