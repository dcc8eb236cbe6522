using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// A service of the property offered for a usage alert.
    /// </summary>
    public class ServiceTypeComparisonOption
    {
        public ServiceType ServiceType { get; set; }

        public string Name { get; set; }
    }
}
