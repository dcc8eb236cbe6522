using ELLEDEX.Shared.DataModel.Contracts.Document;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Transaction
{
    /// <summary>
    /// Information about a financial transaction relating to a consumers account
    /// </summary>
    public interface ITransactionInfo
    {
        /// <summary>
        /// Transaction Date
        /// </summary>
        string TransactionDate { get; set; }

        /// <summary>
        /// Ledger Entry type (Payment, Bill, etc)
        /// </summary>
        string LedgerEntryType { get; set; }

        /// <summary>
        /// List of DESCRIPTION strings to be displayed for this sub-transaction
        /// </summary>
        List<ITransactionDescription> TransactionDescriptions { get; set; }

        /// <summary>
        /// Formatted transaction due (ledger entry) date, only included for Bill transactions
        /// </summary>
        string DueDate { get; set; }

        /// <summary>
        /// Formatted transaction amount, contains "$" and displays accounting for negative values
        /// </summary>
        // WARNING: if this property is changed then the following will need to be updated:
        //      app.js LoadAccountTransactionsSuccess() for both MSP and ELLEDEX
        string Amount { get; set; }

        /// <summary>
        /// Formatted Balance at this time
        /// </summary>
        // WARNING: if this property is changed then the following will need to be updated:
        //      app.js LoadAccountTransactionsSuccess() for both MSP and ELLEDEX
        string Balance { get; set; }

        /// <summary>
        /// Flag indicating whether the transaction has a PDF bill available.
        /// </summary>
        bool ShowViewBillButton { get; set; }

        /// <summary>
        /// Flag indicating whether the transaction has scheduled payment.
        /// </summary>
        bool ShowCancelScheduledPaymentButton { get; set; }

        /// <summary>
        /// Information about the 'Internal' PDF Bill available for the given transaction 
        /// </summary>
        IInternalDocumentInfo PdfBillInfo{ get; set; }

        /// <summary>
        /// Information about the 'External' PDF Bill available for the given transaction 
        /// </summary>
        IExternalDocumentInfo ExternalBillInfo { get; set; }
    }
}
