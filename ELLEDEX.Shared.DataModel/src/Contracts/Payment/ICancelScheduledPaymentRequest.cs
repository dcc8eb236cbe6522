/*
 * Identifies a scheduled payment by external key, account number and a nullable ledger entry id,
 * with a hard-delete flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface ICancelScheduledPaymentRequest
    {
        string ExternalKey { get; set; }
        string AccountNumber { get; set; }
        long? LedgerEntryId { get; set; }
        bool HardDelete { get; set; }
    }
}
