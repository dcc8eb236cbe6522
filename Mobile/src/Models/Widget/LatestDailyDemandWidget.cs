/*
 * Carries yesterday's demand value and the value of the day before for a dashboard widget, with
 * display strings built by helpers inherited from BaseWidget. The value, percent-change and arrow
 * strings are computed on first read and cached, so Usage, UnitOfMeasure and DayBeforeLastUsage
 * must be set before they are read. UsageNavigationProperties opens the daily demand chart at
 * Yesterday.
 */
using System;
using Mobile.Annotations;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.LatestDailyDemand)]
    public class LatestDailyDemandWidget : BaseWidget
    {
        private string _percentLast90DaysAverage;
        private string _comparedToText;
        private string _arrowDirection;
        private string _arrowCharacterCode;
        private string _displayValues;

        public DateTime Yesterday { get; set; }
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// The cache field's name speaks of a 90-day average, but the comparison base here is
        /// DayBeforeLastUsage, the same value that ArrowDirection uses.
        /// </summary>
        [NotNull]
        public string PercentChange =>
            _percentLast90DaysAverage ?? (_percentLast90DaysAverage = GetPercentageDifference(this.Usage, DayBeforeLastUsage));

        public decimal Usage { get; set; }


        public string DisplayTitle
        {
            get { return Resource.Mobile_LatestDailyDemandWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LatestDailyDemandWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows only month and day, e.g. 'Mar 5'. The time part of Yesterday is dropped from
            // the label but kept in ChartViewStartDate.
            get { return Yesterday.ToString("MMM d"); }
        }

        public decimal? DayBeforeLastUsage { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Demand,
                    Interval = Resource.Mobile_LatestDailyDemandWidget_Day,
                    ChartViewStartDate = Yesterday
                };
            }
        }

        public string ComparedToText
        {
            get { return Resource.Mobile_LatestDailyDemandWidget_ComparedToText; }
        }

        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// Reading ArrowCharacterCode fills this cache first if it is still empty.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, DayBeforeLastUsage));
    }
}
