/*
 * One aggregated usage reading for a ZIP area, as IAggregatedPowerData lays it out: the amount and
 * its type, the read date, how long the period runs, and the service type. Usage is nullable, so a
 * missing reading is null rather than zero.
 */
using System;
using ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class AggregatedPowerData : IAggregatedPowerData
    {
        /// <inheritdoc />
        public string Zip { get; set; }

        /// <inheritdoc />
        public decimal? Usage { get; set; }

        /// <inheritdoc />
        public string UsageType { get; set; }

        /// <inheritdoc />
        public DateTime ReadDate { get; set; }

        /// <inheritdoc />
        public TimeSpan PeriodLength { get; set; }

        /// <inheritdoc />
        public string ServiceType { get; set; }
    }
}
