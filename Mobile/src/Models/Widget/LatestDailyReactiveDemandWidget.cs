/*
 * Carries yesterday's reactive demand and the value of the day before for a dashboard widget, and
 * formats them through helpers inherited from BaseWidget. The value, percent-change and arrow
 * strings are each computed on first read and kept in private fields, so Usage, UnitOfMeasure and
 * DayBeforeLastUsage need to be assigned before the view reads them. UsageNavigationProperties
 * opens the daily reactive demand chart at Yesterday.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.LatestDailyReactiveDemand)]
    public class LatestDailyReactiveDemandWidget : BaseWidget
    {
        private string _percentChange;
        private string _comparedToText;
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
                    UsageType = UsageType.ReactiveDemand,
                    Interval = Resource.Mobile_LatestDailyReactiveDemandWidget_Day,
                    ChartViewStartDate = Yesterday
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LatestDailyReactiveDemandWidget_DisplayTitle; }
        }

        /// <summary>
        /// Usage.Value throws InvalidOperationException if Usage is null, so this getter requires a
        /// value; the comparison properties accept the nullable directly.
        /// </summary>
        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage.Value, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LatestDailyReactiveDemandWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Month and day only, e.g. 'Mar 5'; the time of Yesterday is not shown.
            get { return Yesterday.ToString("MMM d"); }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(this.Usage, DayBeforeLastUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LatestDailyReactiveDemandWidget_ComparedToText; }
        }

        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// Filled on first read, either directly or through ArrowCharacterCode, which depends on
        /// it.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, DayBeforeLastUsage));
    }
}
