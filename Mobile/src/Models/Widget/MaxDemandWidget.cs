/*
 * Holds the highest demand point and the moment it occurred for a dashboard widget. The value
 * string is built by a BaseWidget helper and cached on first read, so PeakPointUsage and
 * UnitOfMeasure must be set before it is read. No comparison value exists here, so the arrow,
 * direction and percent strings are always empty. UsageNavigationProperties opens the yearly
 * demand chart from the start of the peak's year.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.MaxDemand)]
    public class MaxDemandWidget : BaseWidget
    {
        private string _displayValues;

        public DateTime PeakPointDate { get; set; }
        public decimal PeakPointUsage { get; set; }
        public string UnitOfMeasure { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // The chart begins on 1 January of PeakPointDate's year at midnight.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Demand,
                    Interval = Resource.Mobile_MaxDemandWidget_Year,
                    ChartViewStartDate = new DateTime(PeakPointDate.Year, 1, 1)
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_MaxDemandWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(PeakPointUsage,
                UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_MaxDemandWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows the date with a two-digit year and the clock time, so the exact moment of the
            // peak is visible.
            get { return PeakPointDate.ToString("MM/dd/yy h:mm tt"); }
        }

        public string ComparedToText
        {
            get { return Resource.Mobile_MaxDemandWidget_ComparedToText; }
        }

        public string ArrowCharacterCode
        {
            get { return ""; }
        }

        public string ArrowDirection
        {
            get { return ""; }
        }

        public string PercentChange
        {
            get { return ""; }
        }
    }
}
