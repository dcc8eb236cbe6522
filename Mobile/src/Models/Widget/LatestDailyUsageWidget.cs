/*
 * Carries yesterday's consumption and a 90-day average for a dashboard widget, with display
 * strings built by helpers inherited from BaseWidget. Unlike the other daily widgets, the percent
 * change and the arrow compare Usage with Last90DaysAverage rather than with the previous day.
 * These strings and the value string are computed on first read and cached, so the inputs must be
 * set before the view reads them.
 */
using System;
using Mobile.Annotations;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LatestDailyUsage)]
    public class LatestDailyUsageWidget : BaseWidget
    {
        private string _percentLast90DaysAverage;
        private string _comparedToText;
        private string _arrowDirection;
        private string _arrowCharacterCode;
        private string _displayValues;

        public DateTime Yesterday { get; set; }

        [NotNull]
        public string PercentChange =>
            _percentLast90DaysAverage ?? (_percentLast90DaysAverage = GetPercentageDifference(this.Usage, Last90DaysAverage));

        public decimal Usage { get; set; }

        public string UnitOfMeasure { get; set; }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // The daily consumption chart opens at Yesterday, time of day included.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Consumption,
                    Interval = Resource.Mobile_LatestDailyUsageWidget_Day,
                    ChartViewStartDate = Yesterday
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LatestDailyUsageWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LatestDailyUsageWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows month and day only, e.g. 'Mar 5'.
            get { return Yesterday.ToString("MMM d"); }
        }

        /// <summary>
        /// May be null; it is passed unchanged to GetPercentageDifference and GetArrowDirection.
        /// </summary>
        public decimal? Last90DaysAverage { get; set; }

        public string ComparedToText
        {
            get { return Resource.Mobile_LatestDailyUsageWidget_ComparedToText; }
        }

        /// <summary>
        /// Reading this fills the ArrowDirection cache first, since the icon code is derived from
        /// the direction.
        /// </summary>
        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, Last90DaysAverage));
    }
}
