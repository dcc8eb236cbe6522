/*
 * Groups the billing rows for one date with usage totals per service type, the bill amount, the
 * amount paid and bill metadata. The two display methods format Amount and BillPaid as currency
 * only when HasRevenueHistory is set.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class BillingHistoryWithRevenue
    {
        public BillingHistoryWithRevenue()
        {
            // BillingRows starts as an empty list so rows can be added at once. TotalUsage has no
            // default and stays null until it is assigned.
            BillingRows = new List<BillingRow>();
        }

        public DateTime Date { get; set; }

        public List<BillingRow> BillingRows { get; set; }

        public Dictionary<ServiceType, decimal> TotalUsage { get; set; }

        public decimal Amount { get; set; }

        public decimal BillPaid { get; set; }

        public bool HasRevenueHistory { get; set; }

        public string BillingCycle { get; set; }

        public string ClassCode { get; set; }

        public string Description { get; set; }

        public DateTime? BillDueDate { get; set; }

        public decimal? CurrentCharges { get; set; }

        public bool? ShowBill { get; set; }

        public string GetBillAmountDisplayString()
        {
            if (HasRevenueHistory)
            {
                // The "C" currency format follows the current culture, so 12.5 becomes "$12.50"
                // under en-US.
                return Amount.ToString("C");
            }

            // Without revenue history the result is empty even if Amount is nonzero.
            return String.Empty;
        }

        public string GetBillPaidDisplayString()
        {
            if (HasRevenueHistory)
            {
                return BillPaid.ToString("C");
            }

            return String.Empty;
        }

        public LedgerEntryType LedgerEntryType { get; set; }  
    }
}
