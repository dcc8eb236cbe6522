using System.Collections.Generic;
using System.Linq;

namespace Mobile.Models.Usage
{
    /// <summary>
    /// One meter's read in the stacked usage chart, with every meter's real read of the same date
    /// (OtherReadDateUsages, itself included) for its tooltip.
    /// </summary>
    public class StackUsage : ELLEDEX.Shared.DataModel.Models.Usage.Usage
    {
        public StackUsage(ELLEDEX.Shared.DataModel.Models.Usage.Usage usage)
        {
            MeterId = usage.MeterId;
            MeterNumber = usage.MeterNumber;
            ReadDate = usage.ReadDate;
            ReadValue = usage.ReadValue;
            MeterColor = usage.MeterColor;
            IsGapFill = usage.IsGapFill;
            IsMaxValue = usage.IsMaxValue;
        }

        public List<StackUsage> OtherReadDateUsages { get; set; } = new List<StackUsage>();

        /// <summary>
        /// The date's reads of all meters added up; null when the date has none.
        /// </summary>
        public double? NetUsageValue => OtherReadDateUsages.Any(u => u.ReadValue != null) ? OtherReadDateUsages.Sum(u => u.ReadValue ?? 0) : (double?)null;

        /// <summary>
        /// The net row shows only when more than one meter read on the date.
        /// </summary>
        public bool NetUsageIsVisible => OtherReadDateUsages.Count > 1;
    }
}
