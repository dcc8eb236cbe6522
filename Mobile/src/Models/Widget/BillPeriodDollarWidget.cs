/*
 * Shows the charges since the last bill, compared with the previous bill period's amount. The
 * comparison strings are worked out on first read and kept in backing fields, so changing the
 * amounts afterwards does not change them.
 */
using System;
using ELLEDEX.Globalization.Resources;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.BillPeriodDollar)]
    public class BillPeriodDollarWidget : BaseWidget
    {
        #region Properties

        private string _percentChange;
        private string _comparedToText;
        private string _arrowCharacterCode;
        private string _arrowDirection;

        public decimal CurrentBillPeriodDollar { get; set; }
        public decimal? PreviousBillPeriodDollar { get; set; }
        public DateTime UseRangeEnd { get; set; }
        public DateTime CurrentBillingCycleStart { get; set; }

        /// <summary>
        /// The chart opens on the first of the month in which the cycle started, for example March
        /// 1 for a cycle that starts March 18, with dollar usage at a monthly interval.
        /// </summary>
        public override UsageNavigationProperties UsageNavigationProperties =>
            new UsageNavigationProperties
            {
                ServiceType = SelectedServiceType,
                UsageType = UsageType.Dollar,
                Interval = Resource.Global_Text_Month_capital_M,
                ChartViewStartDate = new DateTime(CurrentBillingCycleStart.Year, CurrentBillingCycleStart.Month, 1)
            };
        #endregion

        #region Get Only Properties

        public string DisplayTitle => Resource.Mobile_BillPeriodDollarWidget_ChargesSinceLastBill;

        public string DisplayValues => CurrentBillPeriodDollar.ToString("C");
        public string DisplayValuesDescription => Resource.Mobile_BillPeriodDollarWidget_Charges;
        /// <summary>
        /// Both dates use the "MMMM dd" pattern in the current culture.
        /// </summary>
        public string DisplayValuesTimeframe => string.Format(Resource.Mobile_BillPeriodDollarWidget_DisplayValuesTimeframe, CurrentBillingCycleStart.ToString("MMMM dd"), UseRangeEnd.ToString("MMMM dd"));

        /// <summary>
        /// A missing or zero previous amount gives an empty string, and that empty string is kept
        /// as well.
        /// </summary>
        public string PercentChange => _percentChange ?? (_percentChange = AbstractWidget.GetPercentageDifference(CurrentBillPeriodDollar, PreviousBillPeriodDollar));

        public string ComparedToText => Resource.Mobile_BillPeriodDollarWidget_ComparedToText;

        /// <summary>
        /// Reads ArrowDirection, which works itself out first if it has not been read yet.
        /// </summary>
        public string ArrowCharacterCode => _arrowCharacterCode ?? (_arrowCharacterCode = AbstractWidget.GetArrowIconCode(ArrowDirection));

        public string ArrowDirection => _arrowDirection ?? (_arrowDirection = AbstractWidget.GetArrowDirection(CurrentBillPeriodDollar, PreviousBillPeriodDollar));

        #endregion
    }
}
