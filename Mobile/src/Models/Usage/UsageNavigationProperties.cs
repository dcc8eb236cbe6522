/*
 * Values for opening a usage view; unlike the other usage models, Interval here is a string, not a
 * UsageInterval.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Usage
{
    public class UsageNavigationProperties
    {
        public ServiceType ServiceType { get; set; }
        public UsageType UsageType { get; set; }
        public string Interval { get; set; }
        public DateTime? ChartViewStartDate { get; set; }
    }
}
