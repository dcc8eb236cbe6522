/*
 * Settings for an EnergyIP web service load: accepted interval lengths, validation and estimate
 * status codes, a map from unit string to usage type, and for each service type a list of reading
 * types, all added to the standard web service setting.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class EnergyIpWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        public int[] IntervalLength { get; set; }
        public string[] ValidationStatus { get; set; }
        public string[] EstimateStatus { get; set; }
        public Dictionary<string, UsageType> UnitUsageType { get; set; }
        public ServiceTypeReadingTypes[] ServiceTypeReadingTypes { get; set; }
    }

    public class ServiceTypeReadingTypes
    {
        public string ServiceType { get; set; }
        public string[] ReadingTypes { get; set; }
    }
}
