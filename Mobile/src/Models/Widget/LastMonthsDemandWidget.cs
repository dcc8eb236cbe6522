/*
 * Carries last month's demand value and the previous month's value for a dashboard widget, and
 * turns them into display strings through helpers inherited from BaseWidget. The value,
 * percent-change and arrow strings are each computed on first read and cached, so Usage,
 * UnitOfMeasure and MonthBeforeLastUsage must be set before the view reads them.
 * UsageNavigationProperties points the demand chart at the month that contains LastMonth.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LastMonthDemand)]
    public class LastMonthsDemandWidget : BaseWidget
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
                // ChartViewStartDate keeps only LastMonth's year and month, so a LastMonth of the
                // 17th at 14:30 becomes the 1st of that month at midnight.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Demand,
                    Interval = Resource.Mobile_LastMonthsDemandWidget_Month,
                    ChartViewStartDate = new DateTime(LastMonth.Year, LastMonth.Month, 1)
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LastMonthsDemandWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LastMonthsDemandWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows the day and the clock time, e.g. 'Mar 5 2:30 PM' in an English culture, so the
            // time part of LastMonth is visible.
            get { return LastMonth.ToString("MMM d h:mm tt"); }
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
        /// MonthBeforeLastUsage may be null and is passed through unchanged; GetArrowDirection
        /// decides what a missing comparison yields.
        /// </summary>
        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, MonthBeforeLastUsage));
    }
}
