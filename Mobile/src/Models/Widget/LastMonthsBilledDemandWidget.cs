/*
 * Shows the total billed demand from the last bill, compared with the month before. The unit is
 * the selected service's demand abbreviation. The display, percentage and arrow strings are
 * computed on first read and then kept, so later changes to the inputs do not show.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Globalization.Resources;
using Mobile.Attributes;
using Mobile.Extensions;
using Mobile.Models.Usage;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.LastMonthsBilledDemand)]
    public class LastMonthsBilledDemandWidget : BaseWidget
    {
        #region Properties

        private string _displayValues;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _percentChange;
        private string _comparedToText;

        public DateTime LastMonthStart { get; set; }
        public DateTime LastMonthEnd { get; set; }
        public decimal? LastMonthsTotalBilledDemand { get; set; }
        public decimal? MonthBeforeLastTotalBilledDemand { get; set; }
        /// <summary>
        /// Worked out again on each read from SelectedServiceType, but DisplayValues keeps the
        /// first result it builds with it.
        /// </summary>
        public string UnitOfMeasure => SelectedServiceType.GetAbbreviation(UsageType.Demand);

        public string LastBillLabel => Resource.Mobile_LastMonthsBilledDemandWidget_Last_Bill;

        public string LastBillDateLabel
        {
            get
            {
                // Example: a start of March 5 and an end of April 4 give " (03/05 - 04/04)", with
                // a leading space. The "/" in a .NET format string becomes the current culture's
                // date separator.
                var beginDate = LastMonthStart.ToString("MM/dd") + " - ";
                var endDate = LastMonthEnd.ToString("MM/dd");
                return " (" + beginDate + endDate + ")";
            }
        }

        /// <summary>
        /// Opens the demand chart with billing intervals, starting January 1 of the year in
        /// which the last month begins.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties =>
            new UsageNavigationProperties
            {
                ServiceType = SelectedServiceType,
                UsageType = UsageType.Demand,
                Interval = Resource.Mobile_LastMonthsBilledDemandWidget_Billing,
                ChartViewStartDate = new DateTime(LastMonthStart.Year, 1, 1)
            };

        #endregion

        #region Get Only Properties

        public string DisplayTitle => Resource.Mobile_LastMonthsBilledDemandWidget_DisplayTitle;

        /// <summary>
        /// A missing total is shown as 0. Example: electric 120,000 kW becomes 120 and shows as
        /// "120" MW.
        /// </summary>
        public string DisplayValues => _displayValues
                    ?? (_displayValues = AbstractWidget.GetHtmlDisplayValues(LastMonthsTotalBilledDemand.GetValueOrDefault(),
                        UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription => Resource.Mobile_LastMonthsBilledDemandWidget_Last_Bill;

        /// <summary>
        /// Builds the same text as LastBillDateLabel.
        /// </summary>
        public string DisplayValuesTimeframe
        {
            get
            {
                var beginDate = LastMonthStart.ToString("MM/dd") + " - ";
                var endDate = LastMonthEnd.ToString("MM/dd");
                return " (" + beginDate + endDate + ")";
            }
        }

        /// <summary>
        /// Empty when either total is missing or the month-before total is zero.
        /// </summary>
        public string PercentChange => _percentChange
                    ?? (_percentChange = AbstractWidget.GetPercentageDifference(LastMonthsTotalBilledDemand,
                        MonthBeforeLastTotalBilledDemand));

        public string ComparedToText => Resource.Mobile_LastMonthsBilledDemandWidget_ComparedToText;

        public string ArrowCharacterCode => _arrowCharacterCode
                    ?? (_arrowCharacterCode = AbstractWidget.GetArrowIconCode(ArrowDirection));

        /// <summary>
        /// The comparison runs the same way as in PercentChange, with the last month's total as
        /// usage and the month before as the baseline.
        /// </summary>
        public string ArrowDirection => _arrowDirection
                    ?? (_arrowDirection = AbstractWidget.GetArrowDirection(LastMonthsTotalBilledDemand,
                        MonthBeforeLastTotalBilledDemand));
        #endregion
    }
}
