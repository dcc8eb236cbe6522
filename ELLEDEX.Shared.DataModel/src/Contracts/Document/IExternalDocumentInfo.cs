/*
 * Describes a bill document by identifier, dates, zip code and pin. It carries a plain bill
 * identifier next to an encrypted one, plus an encrypted account number and ledger entry type.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Document
{
    public interface IExternalDocumentInfo
    {
        string BillIdentifier { get; set; }
        string EncryptedBillIdentifier { get; set; }
        DateTime? BillDate { get; set; }
        string EncryptedAccountNumber { get; set; }
        string Pin { get; set; }
        DateTime? BillDueDate { get; set; }
        string ZipCode { get; set; }
        string EncryptedLedgerEntryType { get; set; }
    }
}
