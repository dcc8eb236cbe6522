/*
 * Shows consumption for the current billing cycle, compared with the previous usage. The value is
 * an HTML string with large values scaled to bigger units. The derived strings are computed on
 * first read and then kept.
 */
using System;
using ELLEDEX.Globalization.Resources;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.BillPeriodUsage)]
    public class BillPeriodUsageWidget: BaseWidget
    {
        #region Properties

        private string _percentChange;
        private string _comparedToText;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _displayValues;

        public decimal? Usage { get; set; }
        public string UnitOfMeasure { get; set; }
        public string DisplayTitle => Resource.Mobile_BillPeriodUsageWidget_DisplayTitle;

        /// <summary>
        /// A missing Usage is shown as 0. Example: electric 150,000 kWh becomes 150 and shows as
        /// "150" MWh.
        /// </summary>
        public string DisplayValues => _displayValues
                    ?? (_displayValues = AbstractWidget.GetHtmlDisplayValues(this.Usage.GetValueOrDefault(), UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription => Resource.Mobile_BillPeriodUsageWidget_DisplayValuesDescription;
        /// <summary>
        /// Uses CurrentBillingCycleStart and UseRangeEnd, which are declared below.
        /// </summary>
        public string DisplayValuesTimeframe => string.Format(Resource.Mobile_BillPeriodUsageWidget_DisplayValuesTimeframe, CurrentBillingCycleStart.ToString("MMMM dd"), UseRangeEnd.ToString("MMMM dd"));

        public decimal? PreviousUsage { get; set; }
        public DateTime UseRangeEnd { get; set; }
        public DateTime CurrentBillingCycleStart { get; set; }

        /// <summary>
        /// Opens the monthly usage chart on the first of the month in which the cycle started.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties =>
            new UsageNavigationProperties
            {
                ServiceType = SelectedServiceType,
                UsageType = UsageType.Consumption,
                Interval = Resource.Global_Text_Month_capital_M,
                ChartViewStartDate = new DateTime(CurrentBillingCycleStart.Year, CurrentBillingCycleStart.Month, 1)
            };

        /// <summary>
        /// Here a missing Usage stays missing, so the result is empty rather than a comparison
        /// against 0.
        /// </summary>
        public string PercentChange => _percentChange
                    ?? (_percentChange = AbstractWidget.GetPercentageDifference(this.Usage, PreviousUsage));

        public string ComparedToText => Resource.Mobile_BillPeriodUsageWidget_ComparedToText;

        public string ArrowCharacterCode => _arrowCharacterCode
                    ?? (_arrowCharacterCode = AbstractWidget.GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// Empty when either value is missing or PreviousUsage is zero, and ArrowCharacterCode then
        /// shows the "similar" text.
        /// </summary>
        public string ArrowDirection => _arrowDirection
                    ?? (_arrowDirection = AbstractWidget.GetArrowDirection(this.Usage, PreviousUsage));

        #endregion // End Properties
    }
}
