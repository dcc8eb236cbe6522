/*
 * Carries last week's demand value and the previous week's value for a dashboard widget, with
 * display strings built by helpers inherited from BaseWidget. The value, percent-change and arrow
 * strings are computed on first read and cached, so Usage, UnitOfMeasure and WeekBeforeLastUsage
 * must be set before they are read. UsageNavigationProperties opens the weekly demand chart at
 * LastWeek.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.LastWeekDemand)]
    public class LastWeeksDemandWidget : BaseWidget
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
                // LastWeek is passed as is, time of day included, unlike the monthly widgets,
                // which move the start to the first of the month.
                return new UsageNavigationProperties
                {
                    ServiceType = this.SelectedServiceType,
                    UsageType = UsageType.Demand,
                    Interval = Resource.Mobile_LastWeeksDemandWidget_Week,
                    ChartViewStartDate = LastWeek
                };
            }
        }

        public string DisplayTitle
        {
            get { return Resource.Mobile_LastWeeksDemandWidget_DisplayTitle; }
        }

        public string DisplayValues =>
            _displayValues ?? (_displayValues = GetHtmlDisplayValues(this.Usage, UnitOfMeasure, SelectedServiceType));

        public string DisplayValuesDescription
        {
            get { return Resource.Mobile_LastWeeksDemandWidget_DisplayValuesDescription; }
        }

        public string DisplayValuesTimeframe
        {
            // Shows a single moment, e.g. 'Mar 5 2:30 PM', rather than a date range.
            get { return LastWeek.ToString("MMM d h:mm tt"); }
        }

        public string PercentChange =>
            _percentChange ?? (_percentChange = GetPercentageDifference(this.Usage, WeekBeforeLastUsage));

        public string ComparedToText
        {
            get { return Resource.Mobile_LastWeeksDemandWidget_ComparedToText; }
        }

        /// <summary>
        /// Reading this also fills the ArrowDirection cache, since the icon code is derived from
        /// the direction.
        /// </summary>
        public string ArrowCharacterCode =>
            _arrowCharacterCode ?? (_arrowCharacterCode = GetArrowIconCode(ArrowDirection));

        public string ArrowDirection =>
            _arrowDirection ?? (_arrowDirection = GetArrowDirection(this.Usage, WeekBeforeLastUsage));
    }
}
