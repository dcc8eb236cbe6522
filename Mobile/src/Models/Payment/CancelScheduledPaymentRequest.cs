/*
 * Names a scheduled payment to cancel by key, account and optional ledger entry, plus a
 * hard-delete flag.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    public class CancelScheduledPaymentRequest : ICancelScheduledPaymentRequest
    {
        public string ExternalKey {get;set;}
        public string AccountNumber { get;set; }
        public long? LedgerEntryId { get;set;}
        public bool HardDelete {get;set;}
    }
}
