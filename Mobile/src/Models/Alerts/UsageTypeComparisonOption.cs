using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// A usage type (units, cost, ...) offered for a usage alert.
    /// </summary>
    public class UsageTypeComparisonOption
    {
        public UsageType UsageType { get; set; }

        public string UsageTypeComparisonDisplay { get; set; }
    }
}
