/*
 * Holds the figures for a widget that shows the total consumption billed for the last billing
 * period and compares it with the period before. Display strings come from helpers inherited from
 * BaseWidget. The value, percent-change and arrow strings are computed on first read and then
 * cached in private fields, so both totals must be set before any of them is read; later changes
 * are not reflected. UsageNavigationProperties describes the consumption chart to open, starting
 * at the beginning of the billed period's year.
 */
using System;
using Mobile.Attributes;
using Mobile.Extensions;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LastMonthsBilledUsage)]
    public class LastMonthsBilledUsageWidget : BaseWidget
    {
        private string _displayValues;
        private string _arrowCharacterCode;
        private string _arrowDirection;
        private string _percentChange;
        private string _comparedToText;

        public DateTime LastMonth { get; set; }
        public DateTime? LastMonthStart { get; set; }
        public DateTime LastMonthEnd { get; set; }
        public decimal? LastMonthsTotalBilledUsage { get; set; }
        public DateTime MonthBeforeLast { get; set; }
        public decimal? MonthBeforeLastTotalBilledUsage { get; set; }

        public string UnitOfMeasure
        {
            // Derived on every read from SelectedServiceType with the consumption usage type, so
            // unlike the other widgets this one has no settable unit.
            get { return SelectedServiceType.GetAbbreviation(UsageType.Consumption); }
        }

        public string LastBillLabel
        {
            get { return Resource.Mobile_LastMonthsBilledUsageView_LastBill; }
        }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // The chart starts on 1 January of LastMonthStart's year. When LastMonthStart is
                // null, the current year of the device clock is used instead.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Consumption,
                    Interval = Resource.Mobile_LastMonthsBilledUsageWidget_Billing,
                    ChartViewStartDate = new DateTime(LastMonthStart?.Year ?? DateTime.Now.Year, 1, 1)
                };
            }
        }

        public string LastBillDateLabel
        {
            get
            {
                // Without a start date only the end is shown, e.g. ' (04/04)'; with both it reads
                // ' (03/05 - 04/04)'. The slash in the format is replaced by the culture's date
                // separator.
                var startDate = LastMonthStart.HasValue ? LastMonthStart.Value.ToString("MM/dd") + " - " : "";
                var endDate = LastMonthEnd.ToString("MM/dd");
                return " (" + startDate + endDate + ")";
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LastMonthsBilledUsageWidget_DisplayTitle; }
        }

        public string DisplayValues
        {
            get
            {
                // A null total is passed as 0 through GetValueOrDefault.
                return _displayValues ?? (_displayValues = GetHtmlDisplayValues(
                    LastMonthsTotalBilledUsage.GetValueOrDefault(), UnitOfMeasure, SelectedServiceType));
            }
        }

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LastMonthsBilledUsageView_LastBill; }
        }

        public string DisplayValuesTimeframe
        {
            get
            {
                var startDate = LastMonthStart.HasValue ? LastMonthStart.Value.ToString("MM/dd") + " - " : "";
                var endDate = LastMonthEnd.ToString("MM/dd");
                return " (" + startDate + endDate + ")";
            }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(LastMonthsTotalBilledUsage,
                MonthBeforeLastTotalBilledUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LastMonthsBilledUsageWidget_ComparedToText; }
        }

        /// <summary>
        /// Reading this also fills the ArrowDirection cache, because the icon code is derived from
        /// the direction string.
        /// </summary>
        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(LastMonthsTotalBilledUsage,
                MonthBeforeLastTotalBilledUsage));
    }
}
