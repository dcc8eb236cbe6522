/*
 * One line of a meter's usage cost breakdown. It holds the rate code, cost and period ids, an
 * optional time-of-use id with optional start and end day and month, the cost, rate and usage
 * amounts, a usage threshold, the period start date, the usage type and a description.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class UsageCost
    {
        public int RateCodeId { get; set; }
        public int RateCostId { get; set; }
        public int RatePeriodId { get; set; }
        public int? RateTimeOfUseId { get; set; }
        public decimal Cost { get; set; }
        public decimal Rate { get; set; }
        public decimal Usage { get; set; }
        public int UsageThreshold { get; set; }
        public DateTime PeriodStartDate { get; set; }
        public int? RateTimeOfUseStartDay { get; set; }
        public int? RateTimeOfUseStartMonth { get; set; }
        public int? RateTimeOfUseEndDay { get; set; }
        public int? RateTimeOfUseEndMonth { get; set; }
        public UsageType UsageType { get; set; }
        public int MeterId { get; set; }
        public string RateCostDescription { get; set; }
    }
}
