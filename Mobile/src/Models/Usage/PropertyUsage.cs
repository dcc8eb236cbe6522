/*
 * Usage for one property, service type, usage type and interval, split into one UsageSeries per
 * meter key.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Usage
{
    public class PropertyUsage
    {
        public int PropertyId { get; set; }
        public ServiceType ServiceType { get; set; }
        public UsageType UsageType { get; set; }
        public UsageInterval Interval { get; set; }
        public List<UsageSeries> UsageSeries { get; set; }
    }
}
