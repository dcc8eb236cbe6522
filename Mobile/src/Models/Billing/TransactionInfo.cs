using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Document;
using ELLEDEX.Shared.DataModel.Contracts.Transaction;
using Mobile.Models.Documents;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    #region 7.26.0.0
    /// <summary>
    /// Contains transaction info and description for an Account.
    /// </summary>
    public class TransactionInfo : ITransactionInfo
    {
        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        /// <param name="transactionDescriptions"></param>
        /// <param name="pdfBillInfo"></param>
        /// <param name="externalBillInfo"></param>
        [JsonConstructor]
        public TransactionInfo(
            TransactionDescription[] transactionDescriptions = null,
            InternalDocumentInfo pdfBillInfo = null,
            ExternalDocumentInfo externalBillInfo = null
            )
        {
            // A missing or null array from JSON gives an empty list rather than null. The elements
            // are copied into a list typed to the interface, so the caller's array is not used as
            // the backing store.
            TransactionDescriptions = transactionDescriptions == null
                                          ? new List<ITransactionDescription>()
                                          : new List<ITransactionDescription>(transactionDescriptions);
            PdfBillInfo = pdfBillInfo;
            ExternalBillInfo = externalBillInfo;
        }

        /// <summary>
        /// Date of transaction.
        /// </summary>
        public string TransactionDate { get; set; }

        /// <summary>
        /// Type ex.:PMT,ADJ,NSF,BILL,LBOR,LFF
        /// </summary>
        public string LedgerEntryType { get; set; }

        /// <summary>
        /// Defines the ITransactionDescription
        /// </summary>
        public List<ITransactionDescription> TransactionDescriptions
        {
            // The getter never returns null, even after a null is assigned.
            // BuildTransactionDescription relies on this when it reads Count without a check.
            get => _transactionDescriptions ?? (_transactionDescriptions = new List<ITransactionDescription>());
            set => _transactionDescriptions = value;
        }

        /// <summary>
        /// Transaction description string for display in Mobile app
        /// </summary>
        public string DisplayTransactionDescription
        {
            // The description is built once and cached, so later edits to TransactionDescriptions
            // are not reflected. Assigning null here forces a rebuild on the next read.
            get => _displayTransactionDescription ?? (_displayTransactionDescription = BuildTransactionDescription());
            set => _displayTransactionDescription = value;
        }

        /// <summary>
        /// Due date if Balance Forward type. (not always populated)
        /// </summary>
        public string DueDate { get; set; }

        /// <summary>
        /// Amount of transaction, shown in red if negative and green with "+" if positive
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// Balance associated with the transaction.
        /// </summary>
        public string Balance { get; set; }

        /// <summary>
        /// Tells activities if View Bill button should be shown on transaction item.
        /// </summary>
        public bool ShowViewBillButton { get; set; }

        /// <summary>
        /// Tells activities if Cancel Scheduled Payment button should be shown on transaction item.
        /// </summary>
        public bool ShowCancelScheduledPaymentButton { get; set; }

        /// <summary>
        /// Pdf bill info if a transaction has an associated PDF bill tied to it.
        /// </summary>
        public IInternalDocumentInfo PdfBillInfo { get; set; }

        /// <summary>
        /// External URL if PdfBillInfo is null.
        /// </summary>
        public IExternalDocumentInfo ExternalBillInfo { get; set; }

        //This field is not serialized.
        private List<ITransactionDescription> _transactionDescriptions;
        private string _displayTransactionDescription;

        /// <summary>
        /// Concatenates the entries of ListOfTransactionTransactionDescription
        /// </summary>
        /// <returns></returns>
        public string BuildTransactionDescription()
        {
            string description = "";

            bool hasMultipleDescriptions = TransactionDescriptions.Count > 1;

            int ctr = 0;

            foreach (var item in TransactionDescriptions)
            {
                // A null autopayStatus concatenates as an empty string. The trailing space
                // separates it from the description.
                var autopayStatus = item.AccountAutoPayHistoryId.HasValue ? "Auto Pay " : null;

                // String comparisons here are ordinal and case-sensitive. "Posted", autopay and
                // "Payment" give "Posted Auto Pay Payment", while "None", no autopay and "Payment"
                // give "Payment". A null status is not "None", so it yields a leading space, as in
                // " Payment".
                description += item.LedgerEntryStatus != "None" ? item.LedgerEntryStatus + " " + autopayStatus +
                                                                  item.Description
                                                                : autopayStatus + item.Description;

                // The separator is added for every entry except the last, so a single entry never
                // gets it.
                if (hasMultipleDescriptions && ctr < (TransactionDescriptions.Count - 1))
                {
                    description += System.Environment.NewLine;
                }

                // Only an exact "Payment" enters this branch. "Payment Returned" and other
                // descriptions fall to the inline confirmation branch below.
                if (item.Description == "Payment")
                {
                    // For posted or pending payments, the confirmation label is written on its own
                    // line even when TransactionIdentifier is empty.
                    if (item.LedgerEntryStatus == "Posted" || item.LedgerEntryStatus == "Pending")
                    {
                        description += System.Environment.NewLine;
                        description += $"{Resource.Mobile_Models_Billing_TransactionInfo_ConfirmationNumberLabelText}: {item.TransactionIdentifier}";
                    }
                    else
                    {
                        // Other payments show their source instead. For example, nickname
                        // "Checking" with mask "XXXX1111" gives "Checking (XXXX1111)".
                        // Whitespace-only values count as absent, and nothing is added if both are
                        // absent.
                        if (!string.IsNullOrWhiteSpace(item.PaymentSourceNickname) &&
                            !string.IsNullOrWhiteSpace(item.MaskedPaymentSource))
                        {
                            description += System.Environment.NewLine;
                            description += item.PaymentSourceNickname;
                            description += " (" + item.MaskedPaymentSource + ")";
                        }
                        else if (!string.IsNullOrWhiteSpace(item.MaskedPaymentSource))
                        {
                            description += System.Environment.NewLine;
                            description += item.MaskedPaymentSource;
                        }
                        else if (!string.IsNullOrWhiteSpace(item.PaymentSourceNickname))
                        {
                            description += System.Environment.NewLine;
                            description += item.PaymentSourceNickname;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(item.TransactionIdentifier))
                {
                    // Non-payment entries get the confirmation number on the same line, and only
                    // when an identifier is present.
                    description += $" - {Resource.Mobile_Models_Billing_TransactionInfo_ConfirmationNumberLabelText}: {item.TransactionIdentifier}";
                }
                ctr++;
            }

            return description;
        }

        /// <summary>
        /// Defines the data returned byt the AccountSearchAccountInfoTransactionResponse ListOfTransactionTransactionDescription
        /// </summary>
        public class TransactionDescription : ITransactionDescription
        {
            /// <summary>
            /// Status ex.:None, Posted, Pending
            /// </summary>
            public string LedgerEntryStatus { get; set; }

            /// <summary>
            /// For linking to payment detail page
            /// </summary>
            public long LedgerEntryId { get; set; }

            /// <summary>
            /// Description ex.:Payment, Payment Returned, Late Fee Billed, Adjustment billed, etc...
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// Reference number masked by merchant gateway
            /// </summary>
            public string MaskedPaymentSource { get; set; }

            /// <summary>
            /// User-friendy identifier for the payment source.
            /// </summary>
            public string PaymentSourceNickname { get; set; }

            /// <summary>
            /// Payment confirmation number, affiliated with reference number, but used by client
            /// </summary>
            public string TransactionIdentifier { get; set; }

            /// <summary>
            /// The usage used in calculating the tax amounts billed per rate / meter reading / etc.
            /// </summary>
            public string Usage { get; set; }

            /// <summary>
            /// The date through which consumption is listed in the Line Item
            /// </summary>
            public string PeriodEnding { get; set; }

            /// <summary>
            /// This property is included such that AutoPayHistoryId can join AccountAutoPayHistory's table and return columns of additional information,
            /// such as date scheduled for the transaction, etc to be infused into the bill PDF document.
            /// </summary>
            public int? AccountAutoPayHistoryId { get; set; }
        }
    }
    #endregion
}
