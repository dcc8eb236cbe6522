/*
 * Carries last month's consumption and the previous month's consumption for a dashboard widget,
 * and turns them into display strings through helpers inherited from BaseWidget. The value,
 * percent-change and arrow strings are computed once on first read and cached, so Usage,
 * UnitOfMeasure and MonthBeforeLastUsage must be set first. UsageNavigationProperties opens the
 * consumption chart at the month that contains LastMonth.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LastMonthsUsage)]
    public class LastMonthsUsageWidget : BaseWidget
    {
        private string _percentChange;
        private string _comparedToText;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _displayValues;

        public DateTime LastMonth { get; set; }
        public DateTime MonthBeforeLast { get; set; }
        public decimal Usage { get; set; }
        public string UnitOfMeasure { get; set; }
        public decimal? MonthBeforeLastUsage { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // The chart start drops LastMonth's day and time and uses the first of its month
                // at midnight.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Consumption,
                    Interval = Resource.Mobile_LastMonthsUsageWidget_Month,
                    ChartViewStartDate = new DateTime(LastMonth.Year, LastMonth.Month, 1)
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LastMonthsUsageWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LastMonthsUsageWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Only month and year are shown, e.g. 'Mar' followed by the four-digit year, so the
            // day and time of LastMonth do not matter here.
            get { return LastMonth.ToString("MMM yyyy"); }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(this.Usage, MonthBeforeLastUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LastMonthsUsageWidget_ComparedToText; }
        }

        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// A null MonthBeforeLastUsage is passed through unchanged; GetArrowDirection decides what
        /// a missing comparison yields.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, MonthBeforeLastUsage));
    }
}
