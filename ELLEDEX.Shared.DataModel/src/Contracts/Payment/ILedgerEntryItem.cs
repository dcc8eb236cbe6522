/*
 * One ledger line for a payment. It has long ledger and entry ids, decimal amount, total and
 * service charge, and status and type enums for both the entry and the payment. It also holds the
 * external system and transaction id and three dates. The links to a saved payment method, revenue
 * history and auto-pay history are nullable ints, so an entry may carry any or none of them.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface ILedgerEntryItem
    {
        long LedgerEntryId { get; set; }
        decimal Amount { get; set; }
        LedgerEntryStatus LedgerEntryStatus { get; set; }
        LedgerEntryType LedgerEntryType { get; set; }
        string TransactionIdentifier { get; set; }
        ExternalSystem ExternalSystem { get; set; }
        decimal TotalPayment { get; set; }
        PaymentType PaymentType { get; set; }
        PaymentStatus PaymentStatus { get; set; }
        decimal ServiceCharge { get; set; }
        DateTime TransactionDate { get; set; }
        long LedgerId { get; set; }
        DateTime DiscoveredDate { get; set; }
        DateTime PostedDate { get; set; }
        int? UserPaymentInformationId { get; set; }
        int? RevenueHistoryId { get; set; }
        int? AccountAutoPayHistoryId { get; set; }
    }
}
