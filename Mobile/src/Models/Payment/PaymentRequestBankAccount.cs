using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a bank account used as a payment request item
    /// </summary>
    public class PaymentRequestBankAccount : IPaymentRequestBankAccount
    {
        /// <summary>
        /// The bank account nickname
        /// </summary>
        public String Nickname { get; set; }

        /// <summary>
        /// The account holders name
        /// </summary>
        public String AccountHoldersName { get; set; }

        /// <summary>
        /// The routing number for this bank account
        /// </summary>
        public String RoutingNumber { get; set; }

        /// <summary>
        /// The bank account number
        /// </summary>
        public String BankAccountNumber { get; set; }

        /// <summary>
        /// The confirm bank account number
        /// </summary>
        public String ConfirmBankAccountNumber { get; set; }

        /// <summary>
        /// The account type for this bank account
        /// </summary>
        public String AccountType { get; set; }

        /// <summary>
        /// Gets or sets whether or not this is the default funding source
        /// </summary>
        public Boolean IsDefaultFundingSource { get; set; }

        /// <summary>
        /// The save bank account flag
        /// </summary>
        public Boolean SaveBankAccount { get; set; }

        /// <summary>
        /// Whether or not this is a scheduled payment
        /// </summary>
        public Boolean IsScheduledPayment { get; set; }

        /// <summary>
        /// The future date for this payment
        /// </summary>
        public DateTime? ScheduledPaymentDate { get; set; }

        /// <summary>
        /// The selected bank account payment type
        /// </summary>
        public String SelectedBankAccountPaymentType { get; set; }
    }
}
