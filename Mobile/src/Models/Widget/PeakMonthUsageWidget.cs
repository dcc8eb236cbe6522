/*
 * Widget model for the highest monthly consumption. It holds the peak value and its month, takes
 * the unit from the selected service, builds cached HTML display text, and points navigation at
 * that year's billing consumption chart. The arrow and percent-change members are fixed empty
 * strings.
 */
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Attributes;
using Mobile.Extensions;
using Mobile.Models.Usage;
using P42.Utils;
using System;
using Xamarin.Forms;

namespace Mobile.Models.Widget
{
    [WidgetType(ELLEDEX.Shared.DataModel.Enumerations.WidgetType.PeakMonthUsage)]
    public class PeakMonthUsageWidget : BaseWidget
    {
        private string _displayValues;

        /// <summary>
        /// Not nullable, unlike PeakDemand in the demand widget, so a missing value reads as 0.
        /// </summary>
        public decimal PeakUsage { get; set; }
        public DateTime PeakUsageMonth { get; set; }
        /// <summary>
        /// The unit comes from the selected service's abbreviation for consumption, so it follows
        /// SelectedServiceType.
        /// </summary>
        public string UnitOfMeasure => SelectedServiceType.GetAbbreviation(UsageType.Consumption);
        public string HighestBillLabel => Resource.Mobile_PeakMonthUsageWidget_Highest_Bill;
        public string Last12MonthsLabel => Resource.Mobile_PeakMonthUsageWidget_Last_12_Months;
        /// <summary>
        /// The chart starts on January 1 of the peak month's year. A peak in March of year Y opens
        /// the chart from January 1 of Y.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties => new UsageNavigationProperties { ServiceType = SelectedServiceType, UsageType = UsageType.Consumption, Interval =  Resource.Mobile_PeakMonthUsageWidget_Billing, ChartViewStartDate = new DateTime(PeakUsageMonth.Year, 1, 1)  };

        public string DisplayTitle => Resource.Mobile_PeakMonthUsageWidget_DisplayTitle;

        /// <summary>
        /// Built on first read and cached in _displayValues, so later changes to PeakUsage or the
        /// service type do not refresh it.
        /// </summary>
        public string DisplayValues => _displayValues ?? (_displayValues = GetHtmlDisplayValues(PeakUsage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription => Resource.Mobile_PeakMonthUsageWidget_Highest_Bill;

        /// <summary>
        /// "MMM yyyy" gives the abbreviated month name under the current culture and a four-digit
        /// year.
        /// </summary>
        public string DisplayValuesTimeframe => PeakUsageMonth.ToString("MMM yyyy");

        public string ComparedToText => Resource.Mobile_PeakMonthUsageWidget_ComparedToText;

        /// <summary>
        /// Always empty: this widget shows no arrow and no percent change.
        /// </summary>
        public string ArrowDirection => "";

        public string PercentChange => "";
    }
}
