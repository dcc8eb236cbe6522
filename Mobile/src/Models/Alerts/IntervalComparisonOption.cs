using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// A usage interval offered for a usage alert; IntervalDisplay is the usage page's name for it.
    /// </summary>
    public class IntervalComparisonOption
    {
        public UsageInterval Interval { get; set; }

        public string IntervalDisplay => Interval switch
        {
            UsageInterval.Daily => Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay,
            UsageInterval.Weekly => Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek,
            UsageInterval.Monthly => Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth,
            UsageInterval.Billing => Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling,
            _ => Interval.GetName()
        };
    }
}
