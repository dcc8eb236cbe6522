using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// Above or below, for a usage alert.
    /// </summary>
    public class ThresholdComparisonOption
    {
        public ThresholdComparison ThresholdComparison { get; set; }

        public string ThresholdComparisonDisplay { get; set; }
    }
}
