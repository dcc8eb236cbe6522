/*
 * Carries yesterday's power factor and the value of the day before for a dashboard widget, with
 * display strings built by helpers inherited from BaseWidget. The value, percent-change and arrow
 * strings are computed on first read and cached, so Usage, UnitOfMeasure and DayBeforeLastUsage
 * must be set before they are read. UsageNavigationProperties opens the daily power factor chart
 * at Yesterday.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.LatestDailyPowerFactor)]
    public class LatestDailyPowerFactorWidget : BaseWidget
    {
        private string _percentChange;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _displayValues;

        public DateTime Yesterday { get; set; }

        public DateTime DayBeforeLast { get; set; }

        public decimal? Usage { get; set; }

        public string UnitOfMeasure { get; set; }

        public decimal? DayBeforeLastUsage { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.PowerFactor,
                    Interval = Resource.Mobile_LatestDailyPowerFactorWidget_Day,
                    ChartViewStartDate = Yesterday
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LatestDailyPowerFactorWidget_DisplayTitle; }
        }

        /// <summary>
        /// Usage.Value throws InvalidOperationException when Usage is null, so a value must be set
        /// before DisplayValues is read. PercentChange and ArrowDirection take the nullable as it
        /// is.
        /// </summary>
        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage.Value, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LatestDailyPowerFactorWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows month and day only, e.g. 'Mar 5'.
            get { return Yesterday.ToString("MMM d"); }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(this.Usage, DayBeforeLastUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LatestDailyPowerFactorWidget_ComparedToText; }
        }

        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// Reading ArrowCharacterCode fills this cache too, since the icon code is derived from the
        /// direction.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, DayBeforeLastUsage));
    }
}
