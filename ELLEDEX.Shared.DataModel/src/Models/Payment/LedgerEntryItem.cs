/*
 * Holds one ledger entry with its amounts, statuses, types, transaction identifiers and the dates
 * it was made, discovered and posted.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    public class LedgerEntryItem : ILedgerEntryItem
    {
        public long LedgerEntryId { get; set; }

        public decimal Amount { get; set; }

        public LedgerEntryStatus LedgerEntryStatus { get; set; }

        public LedgerEntryType LedgerEntryType { get; set; }

        public string TransactionIdentifier { get; set; }

        public ExternalSystem ExternalSystem { get; set; }

        public decimal TotalPayment { get; set; }

        public PaymentType PaymentType { get; set; }

        public PaymentStatus PaymentStatus { get; set; }

        public decimal ServiceCharge { get; set; }

        public DateTime TransactionDate { get; set; }

        public long LedgerId { get; set; }

        public DateTime DiscoveredDate { get; set; }

        public DateTime PostedDate { get; set; }

        /// <summary>
        /// These optional ids tie the entry to a stored payment method, a revenue history record or
        /// an auto-pay history record, and each may be null.
        /// </summary>
        public int? UserPaymentInformationId { get; set; }

        public int? RevenueHistoryId { get; set; }

        public int? AccountAutoPayHistoryId { get; set; }
    }
}
