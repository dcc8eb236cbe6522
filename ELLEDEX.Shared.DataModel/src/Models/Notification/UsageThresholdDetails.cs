using System;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// UsageThresholdDetails
    /// </summary>
    [Serializable]
    public class UsageThresholdDetails : ThresholdDetails
    {
        public ServiceType? ServiceType { get; set; }

        /// <summary>
        /// Gets or set the meter on the account in which the threshold applies to.
        /// </summary>
        public int? MeterId { get; set; }

        [Required]
        public UsageType UsageType { get; set; }

        [Required]
        public UsageInterval Interval { get; set; }

        /// <summary>
        /// Gets or set the direction of the usage.  Delivered or Received.
        /// </summary>
        public UsageDirection UsageDirection { get; set; } = UsageDirection.Delivered;

        /// <summary>
        /// Gets or set the comparison operation (e.g. Over, Under)
        /// </summary>
        [Required]
        public ThresholdComparison Comparison { get; set; } = ThresholdComparison.Over;

        /// <summary>
        /// Gets or set the value of the threshold (e.g. if UsageType = Cost, and Comparison = Over, this would represent the monetary value of the threshold.
        /// </summary>
        [Required(ErrorMessage = "You must specify a threshold value")]
        [ThresholdValueRangeValidation(ErrorMessage = "Value is not in a valid range.")]
        public double Value { get; set; }

        #region Overrides
        public override string ToString()
        {
            // Example: "Meter #12 <usage> <interval> total <comparison> 100 <unit>"; without a
            // meter it reads "All Meters".
            return $"{(MeterId.HasValue ? $"Meter #{MeterId.Value}" : "All Meters")}" +
                $" {UsageType.GetName()}" +
                $" {Interval.GetName()}" +
                $" total" +
                $" {Comparison.GetName()}" +
                $" {Value}" +
                $" {UsageType.GetAbbreviation()}";
        }
        #endregion
        public override bool AccountManaged => false;

        /// <summary>
        /// Value is taken as an int but stored as double; ThresholdType is always set to Usage.
        /// </summary>
        public static UsageThresholdDetails Create(int id, UsageType usageType, UsageInterval interval, ThresholdComparison comparison, int value)
        {
            return new UsageThresholdDetails
            {
                ThresholdType = ThresholdType.Usage,
                MeterId = id,
                UsageType = usageType,
                Interval = interval,
                Comparison = comparison,
                Value = value
            };
        }

        /// <summary>
        /// Compares value, meter, interval, usage type and comparison only; ServiceType,
        /// UsageDirection and the dates are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            UsageThresholdDetails incomingObj = obj as UsageThresholdDetails;
            if (incomingObj == null)
                return false;
            else
                return this.Value == incomingObj.Value && this.MeterId == incomingObj.MeterId && this.Interval == incomingObj.Interval && this.UsageType == incomingObj.UsageType && this.Comparison == incomingObj.Comparison;
        }
    }
}
