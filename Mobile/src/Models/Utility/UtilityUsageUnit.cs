/*
 * Ties a service type and a usage type to one usage unit for the utility.
 */
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class UtilityUsageUnit : IUtilityUsageUnit
    {

        public ServiceType ServiceType { get; set; }

        public UsageType UsageType { get; set; }

        public UsageUnit UsageUnit { get; set; }  
    }
}
