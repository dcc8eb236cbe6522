/*
 * Settings for scheduled payment loads that add an optional maximum degree of parallelism and two
 * optional alert thresholds, one a failure count and one a failure percentage.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [DisplayAttribute(Name = "Scheduled Payment Web Service Setting")]
    public class ScheduledPaymentWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        [DisplayAttribute(Name = "Max Degree Of Parallelism")] public int? MaxDegreeOfParallelism { get; set; }
        [DisplayAttribute(Name = "Dataloader Alert Failure Threshold")] public int? DataloaderAlertFailureThreshold { get; set; }
        /// <summary>
        /// Decimal so the percentage can carry fractions; null leaves this threshold unset.
        /// </summary>
        [DisplayAttribute(Name = "Dataloader Alert Failure Threshold")] public decimal? DataloaderAlertFailurePercentThreshold { get; set; }

    }
}
