using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Extensions
{
    /// <summary>
    /// The unit a service's usage type is shown in: the utility's own unit for that service and
    /// usage type (UtilitySettings.UtilityUsageUnits) where it sets one, else the usage type's
    /// default abbreviation.
    /// </summary>
    public static class ServiceTypeExtensions
    {
        public static string GetAbbreviation(this ServiceType serviceType, UsageType usageType)
        {
            var unit = GlobalSettings.Instance.UtilitySettings?.UtilityUsageUnits?
                .FirstOrDefault(u => u != null && u.ServiceType == serviceType && u.UsageType == usageType);

            return unit != null ? unit.UsageUnit.GetAbbreviation() : usageType.GetAbbreviation();
        }
    }
}
