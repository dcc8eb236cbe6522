/*
 * One bill for a location and meter under IBillingData: previous and present readings as whole
 * numbers, usage and bill amount as decimals, and a bill date with an optional billed period.
 * BillDate is the only value-type member that cannot be null.
 */
using System;
using ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class BillingData : IBillingData
    {
        public string LocationId { get; set; }

        public int? PreviousMeterReading { get; set; }

        public int? PresentMeterReading { get; set; }

        public decimal? Usage { get; set; }

        public DateTime BillDate { get; set; }

        public DateTime? BillFromDate { get; set; }

        public DateTime? BillToDate { get; set; }

        public string MeterNumber { get; set; }

        public string UsageType { get; set; }

        public string ServiceType { get; set; }
        public decimal? BillAmount { get; set; }
    }
}
