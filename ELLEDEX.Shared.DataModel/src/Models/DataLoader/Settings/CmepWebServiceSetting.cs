/*
 * Settings for a CMEP web service load that extend the standard web service setting with
 * commodity, unit, quality-code and purpose lists, plus format switches. Interval commodities
 * nest: each interval string lists its commodity types and, for each usage type, the accepted
 * units, the generation units and a TOU label. A separate mapping links a commodity type to its
 * units.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class CmepWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        public IntervalCommodityType[] IntervalCommodities { get; set; }
        public MeterSuffixCommodityUnitsMapping[] CommodityUnitsMappings { get; set; }
        public List<string> QualityCodes { get; set; }
        public List<string> ValidPurposes { get; set; }
        /// <summary>
        /// Each of these switches is false unless it is set, and the meter number prefix is null.
        /// </summary>
        public bool MeterNumberInMeterId { get; set; }
        public bool IsLandisGyrFormat { get; set; }
        public bool UseTextFieldParser { get; set; }
        public bool Support25thHourFromMV90 { get; set; }
        public string MeterNumberPrefix { get; set; }
    }

    public class MeterSuffixCommodityUnitsMapping
    {
        public string CommodityType { get; set; }
        public string[] Units { get; set; }
    }

    public class IntervalCommodityType
    {
        public string UsageInterval { get; set; }
        public string[] CommodityTypes { get; set; }
        public UsageTypeUnits[] UsageTypeUnits { get; set; }
    }

    public class UsageTypeUnits
    {
        public string UsageType { get; set; }
        public string[] Units { get; set; }
        public string[] UnitsGen { get; set; }
        public string TouLabel { get; set; }
    }
}
