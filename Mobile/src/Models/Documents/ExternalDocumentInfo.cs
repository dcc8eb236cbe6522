using System;
using ELLEDEX.Shared.DataModel.Contracts.Document;
using Mobile.Models.Contracts.Billing;

namespace Mobile.Models.Documents
{
    /// <summary>
    /// A bill document held by the bill provider, identified by its (encrypted) identifiers.
    /// </summary>
    public class ExternalDocumentInfo : IExternalDocumentInfo, IBill
    {
        public string BillIdentifier { get; set; }
        public string EncryptedBillIdentifier { get; set; }
        public DateTime? BillDate { get; set; }
        public string EncryptedAccountNumber { get; set; }
        public string Pin { get; set; }
        public DateTime? BillDueDate { get; set; }
        public string ZipCode { get; set; }
        public string EncryptedLedgerEntryType { get; set; }
    }
}
