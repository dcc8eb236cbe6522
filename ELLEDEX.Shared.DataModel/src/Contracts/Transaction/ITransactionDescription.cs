namespace ELLEDEX.Shared.DataModel.Contracts.Transaction
{
    /// <summary>
    /// Description of a financial transaction
    /// </summary>
    public interface ITransactionDescription
    {
        /// <summary>
        /// Status of the transaction (Scheduled, Completed, Posted, etc)
        /// </summary>
        string LedgerEntryStatus { get; set; }

        /// <summary>
        /// CIS ledger entry id value
        /// </summary>
        long LedgerEntryId { get; set; }
    
        /// <summary>
        /// Description of the transaction
        /// </summary>
        string Description { get; set; }

        
        /// <summary>
        /// Masked payment source associated with the transaction
        /// </summary>
        string MaskedPaymentSource { get; set; }

        /// <summary>
        /// The nickname of the payment source
        /// </summary>
        string PaymentSourceNickname { get; set; }

        /// <summary>
        /// Identifier associated with the transaction
        /// </summary>
        string TransactionIdentifier { get; set; }

        /// <summary>
        /// Usage to be included in the description
        /// </summary>
        string Usage { get; set; }

        /// <summary>
        /// Period ending to be included in the description
        /// </summary>
        string PeriodEnding { get; set; }

        /// <summary>
        /// Account Auto Pay History Identifier associated with the transaction
        /// </summary>
        int? AccountAutoPayHistoryId { get; set; }
    }
}
