/*
 * Widget model for the highest monthly demand. It holds the peak value and its month, takes the
 * unit from the selected service, builds cached HTML display text, and points navigation at that
 * year's billing demand chart. The arrow and percent-change members are fixed empty strings.
 */
using System;
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Attributes;
using Mobile.Extensions;
using Mobile.Models.Usage;
using P42.Utils;
using Xamarin.Forms;

namespace Mobile.Models.Widget
{
    [WidgetType(ELLEDEX.Shared.DataModel.Enumerations.WidgetType.PeakMonthDemand)]
    public class PeakMonthDemandWidget : BaseWidget
    {
        private string _displayValues;

        public decimal? PeakDemand { get; set; }
        public DateTime PeakDemandMonth { get; set; }
        /// <summary>
        /// The unit comes from the selected service's abbreviation for demand, so it follows
        /// SelectedServiceType.
        /// </summary>
        public string UnitOfMeasure => SelectedServiceType.GetAbbreviation(UsageType.Demand);
        public string HighestBillLabel => Resource.Mobile_PeakMonthDemandWidget_Highest_Bill;
        public string Last12MonthsLabel => Resource.Mobile_PeakMonthDemandWidget_Last_12_Months;
        /// <summary>
        /// The chart starts on January 1 of the peak month's year. A peak in August of year Y opens
        /// the chart from January 1 of Y.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties => new UsageNavigationProperties { ServiceType = SelectedServiceType, UsageType = UsageType.Demand, Interval = Resource.Mobile_PeakMonthDemandWidget_Billing, ChartViewStartDate = new DateTime(PeakDemandMonth.Year, 1, 1) };

        public string DisplayTitle => Resource.Mobile_PeakMonthDemandWidget_DisplayTitle;

        /// <summary>
        /// Built on first read and cached in _displayValues, so later changes to PeakDemand or the
        /// service type do not refresh it. A null PeakDemand is formatted as 0.
        /// </summary>
        public string DisplayValues => _displayValues ?? (_displayValues = GetHtmlDisplayValues(PeakDemand.GetValueOrDefault(), UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription => Resource.Mobile_PeakMonthDemandWidget_Highest_Bill;

        /// <summary>
        /// "MMM yyyy" gives the abbreviated month name under the current culture and a four-digit
        /// year, such as "Aug" followed by the year.
        /// </summary>
        public string DisplayValuesTimeframe => PeakDemandMonth.ToString("MMM yyyy");

        public string ComparedToText => Resource.Mobile_PeakMonthDemandWidget_ComparedToText;

        /// <summary>
        /// Always empty: this widget shows no arrow and no percent change.
        /// </summary>
        public string ArrowDirection => "";

        public string PercentChange => "";
    }
}
