/*
 * Widget model for peak demand over several windows: the last day, the last 7 days, the last 3
 * months, month to date and the billing cycle. Each nullable decimal is turned into text by the
 * inherited GetDisplayUsage only when it has a value. The Display properties then join a resource
 * label, that text and the kW suffix resource. A billing-cycle value, when present, takes the
 * place of month to date in the combined line.
 */
using System;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Attributes;
using Mobile.Models.Usage;
using P42.Utils;

namespace Mobile.Models.Widget
{
    /// <summary>
    /// The WidgetType attribute links this class to the PeakDemandEvents enum value.
    /// </summary>
    [WidgetType(ELLEDEX.Shared.DataModel.Enumerations.WidgetType.PeakDemandEvents)]
    public class PeakDemandEventsWidget : BaseWidget
    {
        private string _yesterdayDemandCheck;
        private string _last7DaysDemandCheck;
        private string _last3MonthsDemandCheck;
        private string _lastMonthToDateDemandCheck;
        private string _billingCycleDemandCheck;

        public decimal? LastDayDemand { get; set; }

        public string DisplayYesterdayDemandCheck
        {
            // The text is recomputed from LastDayDemand on every read. When the value is null this
            // returns null, and the Display line below then holds just the label followed by the
            // suffix, since concatenating null adds nothing.
            get => LastDayDemand.HasValue ? GetDisplayUsage(LastDayDemand.Value) : null;

            set => _yesterdayDemandCheck = value;
        }

        public string DisplayYesterdayDemandCheckDisplay => Resource.Mobile_PeakDemandEventsView_LastDay + DisplayYesterdayDemandCheck + Resource.Mobile_PeakDemandEventsView_KwUnitSuffix;

        public decimal? Last7DaysDemand { get; set; }

        public string DisplayLast7DaysDemandCheck
        {
            get => Last7DaysDemand.HasValue ? GetDisplayUsage(Last7DaysDemand.Value) : null;

            set => _last7DaysDemandCheck = value;
        }

        public string DisplayLast7DaysDemandCheckDisplay => Resource.Mobile_PeakDemandEventsView_LastSevenDays + DisplayLast7DaysDemandCheck + Resource.Mobile_PeakDemandEventsView_KwUnitSuffix;

        public decimal? Last3MonthsDemand { get; set; }

        public string DisplayLast3MonthsDemandCheck
        {
            get => Last3MonthsDemand.HasValue ? GetDisplayUsage(Last3MonthsDemand.Value) : null;

            set => _last3MonthsDemandCheck = value;
        }

        public string DisplayLast3MonthsDemandCheckDisplay => Resource.Mobile_PeakDemandEventsView_LastThreeMonths + DisplayLast3MonthsDemandCheck + Resource.Mobile_PeakDemandEventsView_KwUnitSuffix;

        /// <summary>
        /// Month to date and billing cycle have no fixed Display line of their own. They share
        /// DynamicBillOrMonthDisplay below.
        /// </summary>
        public decimal? MonthToDateDemand { get; set; }

        public string DisplayMonthToDateDemandCheck
        {
            get => MonthToDateDemand.HasValue ? GetDisplayUsage(MonthToDateDemand.Value) : null;

            set => _lastMonthToDateDemandCheck = value;
        }
        
        public decimal? BillingCycleDemand { get; set; }

        public string DisplayBillingCycleDemandCheck
        {
            get => BillingCycleDemand.HasValue ? GetDisplayUsage(BillingCycleDemand.Value) : null;

            set => _billingCycleDemandCheck = value;
        }

        /// <summary>
        /// With a billing-cycle value, the label's colon spacing is normalized. " : " and " :" are
        /// first collapsed to ":", then every ":" becomes " : ". For example, "Bill cycle :"
        /// becomes "Bill cycle:" and then "Bill cycle : ". Collapsing first stops an existing " : "
        /// from growing extra spaces. Otherwise the month-to-date label is used unchanged.
        /// </summary>
        public string DynamicBillOrMonthLabel => BillingCycleDemand.HasValue ? Resource.Widget_PeakDemandEvents_Current_bill_cycle.Replace(" : ", ":").Replace(" :", ":").Replace(":", " : ") : Resource.Widget_PeakDemandEvents_Month_to_date;

        /// <summary>
        /// This uses the same HasValue test as the label, so the label and value always come from
        /// the same window.
        /// </summary>
        public string DynamicBillOrMonthValue => BillingCycleDemand.HasValue ? DisplayBillingCycleDemandCheck : DisplayMonthToDateDemandCheck;

        /// <summary>
        /// Same label + value + kW suffix pattern as the fixed windows above. A null value leaves
        /// only the label and suffix.
        /// </summary>
        public string DynamicBillOrMonthDisplay => DynamicBillOrMonthLabel + DynamicBillOrMonthValue + Resource.Mobile_PeakDemandEventsView_KwUnitSuffix;

        /// <summary>
        /// Navigates to demand usage for the selected service, with Interval set to the month
        /// resource text rather than an enum.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties => new UsageNavigationProperties { ServiceType = SelectedServiceType, UsageType = UsageType.Demand, Interval = Resource.Global_Text_Month_capital_M };
    }
}
