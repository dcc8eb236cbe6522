/*
 * Pairs a ServiceType and a UsageType with a UsageUnit value.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IUtilityUsageUnit
    {
        ServiceType ServiceType { get; set; }
        UsageType UsageType { get; set; }
        UsageUnit UsageUnit { get; set; }
    }
}
