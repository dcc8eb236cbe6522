/*
 * Carries last week's consumption and the previous week's consumption for a dashboard widget, with
 * display strings built by helpers inherited from BaseWidget. The value, percent-change and arrow
 * strings are computed on first read and cached, so Usage, UnitOfMeasure and WeekBeforeLastUsage
 * must be set before they are read. UsageNavigationProperties opens the weekly consumption chart
 * starting at LastWeek.
 */
using System;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using Mobile.Attributes;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LastWeeksUsage)]
    public class LastWeeksUsageWidget : BaseWidget
    {
        private string _percentChange;
        private string _comparedToText;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _displayValues;

        public DateTime LastWeek { get; set; }
        public DateTime WeekBeforeLast { get; set; }
        public decimal Usage { get; set; }
        public string UnitOfMeasure { get; set; }
        public decimal? WeekBeforeLastUsage { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // ChartViewStartDate keeps LastWeek's time of day, since nothing truncates it.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Consumption,
                    Interval = Resource.Mobile_LastWeeksUsageWidget_Week,
                    ChartViewStartDate = LastWeek
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LastWeeksUsageWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LastWeeksUsageWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // The end label is LastWeek plus seven days, so a LastWeek of Mar 1 shows 'Mar 1 - Mar
            // 8'. AddDays crosses month ends, so Mar 28 gives 'Mar 28 - Apr 4'.
            get { return $"{LastWeek.ToString("MMM d")} - {LastWeek.AddDays(7).ToString("MMM d")}"; }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(this.Usage, WeekBeforeLastUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LastWeeksUsageWidget_ComparedToText; }
        }

        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// Both the percent and the arrow compare Usage with WeekBeforeLastUsage, which may be
        /// null; the helpers decide what a missing comparison gives.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, WeekBeforeLastUsage));
    }
}
