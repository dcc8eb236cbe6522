/*
 * One interval usage reading for a location and meter, as IIntervalPowerData describes it: the
 * nullable amount and its type, when it was read, how long the interval lasts, and the service
 * type. Unlike the aggregated form, it is keyed by location and meter instead of ZIP.
 */
using System;
using ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class IntervalPowerData : IIntervalPowerData
    {
        #region Implementation of IIntervalPowerData

        /// <inheritdoc />
        public string LocationId { get; set; }

        /// <inheritdoc />
        public string MeterNumber { get; set; }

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

        #endregion
    }
}
