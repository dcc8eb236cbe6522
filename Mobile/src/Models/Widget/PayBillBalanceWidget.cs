/*
 * Holds an account's balance, past-due amount, due date and any scheduled payment for a dashboard
 * billing widget, and turns them into display labels. The balance and past-due strings come from
 * BaseWidget helpers and are cached on first read. The due-or-credit label and the
 * scheduled-payment label are rebuilt on every read from the current fields.
 * UsageNavigationProperties opens the monthly dollar view with no service type.
 */
using System;
using Mobile.Attributes;
using Mobile.Models.Usage;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetTypeAttribute(WidgetType.PayBillBalance)]
    public class PayBillBalanceWidget : BaseWidget
    {
        private string _displayBalance;
        private string _displayBalancePastDue;

        public decimal Balance { get; set; }
        public decimal BalancePastDue { get; set; }
        public DateTime? DueDate { get; set; }

        public bool HasScheduledPayment { get; set; }
        public decimal ScheduledPaymentAmount { get; set; }
        public DateTime ScheduledPaymentTransactionDate { get; set; }

        public string PaymentScheduledLabel
        {
            get { return Resource.Mobile_AccountBillingTile_PaymentScheduled; }
        }

        public string PaymentScheduledDateAmountLabel
        {
            get
            {
                // Shows the amount in the culture's currency format, then the localized 'on' word,
                // then the date with a zero-padded day, e.g. 'Mar 05'.
                return $"{ScheduledPaymentAmount:C} {Resource.Mobile_AccountBillingTile_LowerCaseOn} {ScheduledPaymentTransactionDate.ToString("MMM dd")}";
            }
        }

        public string DisplayBalance
        {
            get { return _displayBalance ?? (_displayBalance = GetBalanceValueFormatted(Balance)); }
        }

        public string DisplayBalancePastDue
        {
            get
            {
                return _displayBalancePastDue ?? (_displayBalancePastDue = GetBalancePastDueFormatted(BalancePastDue));
            }
        }

        /// <summary>
        /// Not cached, so it always reflects the current Balance, DueDate and HasScheduledPayment.
        /// </summary>
        public string DisplayBalanceDueCreditLabel
        {
            get { return GetBalanceDueCreditLabelFormatted(); }
        }

        public string DisplayDueDate
        {
            get
            {
                // The 'M' standard format is the culture's month-day pattern, e.g. 'March 5' in
                // en-US; the result is null when no due date is set.
                return DueDate.HasValue ? DueDate.Value.ToString("M") : null;
            }
        }

        public override UsageNavigationProperties UsageNavigationProperties
        {
            get
            {
                // The balance view is not tied to a service, so ServiceType is None and no chart
                // start date is given.
                return new UsageNavigationProperties
                {
                    ServiceType = ServiceType.None,
                    UsageType = UsageType.Dollar,
                    Interval = Resource.Global_Text_Month_capital_M
                };
            }
        }

        protected string GetBalanceDueCreditLabelFormatted()
        {
            if (HasScheduledPayment)
            {
                // With a scheduled payment, the result is the balance-due label followed by the
                // due date as 'MMM dd', whatever the balance. A null DueDate leaves the label and
                // a trailing space.
                return Balance > decimal.Zero ? $"{Resource.Mobile_AbstractWidget_BalanceDueCreditLabel_BalanceDue} {DueDate?.ToString("MMM dd")}"
                    : $"{Resource.Mobile_AbstractWidget_BalanceDueCreditLabel_BalanceDue} {DueDate?.ToString("MMM dd")}";
            }
            // Without one, a balance of zero or less gives the balance-due label and a positive
            // balance gives the credit label, e.g. 0 yields balance due and 12.50 yields credit.
            return Balance <= decimal.Zero ? Resource.Mobile_AbstractWidget_BalanceDueCreditLabel_BalanceDue
                : Resource.Mobile_AbstractWidget_BalanceDueCreditLabel_Credit;
        }
    }
}
