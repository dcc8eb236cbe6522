/*
 * One usage record that serves as both IIntervalPowerData and IAggregatedPowerData, so the same
 * object can be passed to code expecting either form. The shared amount, type, date, period and
 * service members back both interfaces. Zip belongs to the aggregated form, while LocationId and
 * MeterNumber belong to the interval form.
 */
using System;
using ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class UsageData : IIntervalPowerData, IAggregatedPowerData
    {
        #region Implementation of IAggregatedPowerData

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

        #endregion

        #region Implementation of IIntervalPowerData

        /// <inheritdoc />
        public string LocationId { get; set; }

        /// <inheritdoc />
        public string MeterNumber { get; set; }

        #endregion
    }
}
