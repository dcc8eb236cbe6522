/*
 * Holds a meter's average usage together with its identifiers, location, group, rate code (both as
 * HTML and as a value), service type and usage type. The daily average is non-nullable, while the
 * weekly and monthly averages may be null.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class ThresholdAverage
    {
        public double AvgDaily { get; set; }
        public double? AvgWeekly { get; set; }
        public double? AvgMonthly { get; set; }
        public string MeterId { get; set; }
        public string Location { get; set; }
        public string MeterGroup { get; set; }
        public string RateCodeHtml { get; set; }
        public string MeterNumber { get; set; }
        public string RateCodeValue { get; set; }
        public ServiceType ServiceType { get; set; }
        public UsageType UsageType { get; set; }
    }
}
