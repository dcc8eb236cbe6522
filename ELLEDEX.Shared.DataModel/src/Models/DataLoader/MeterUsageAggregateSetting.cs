/*
 * Settings for meter usage aggregation: a lag in days and a verbose logging switch, each labelled
 * through Display attributes, with the class marked as an IReflectiveModel.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader
{
    [Display(Name = "MeterUsage Aggregate Settings")]
    public class MeterUsageAggregateSetting : IReflectiveModel
    {
        [Display(Name = "Usage Lag Days", Description = "Utility days back to have (definitely) usage data.")]
        public int UsageLagDays { get; set; }

        [Display(Name = "Verbose Logging")]
        public bool VerboseLogging { get; set; }
    }
}
