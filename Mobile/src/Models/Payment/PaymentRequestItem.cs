using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a payment request item
    /// </summary>
    public class PaymentRequestItem : IPaymentRequestItem
    {
        /// <summary>
        /// The account number for this payment
        /// </summary>
        public String AccountNumber { get; set; }

        /// <summary>
        /// The amount of money to pay for this account for this payment
        /// </summary>
        public Decimal Amount { get; set; }

        /// <summary>
        /// The scheduled date for this payment request item
        /// </summary>
        public DateTime? ScheduledPaymentDate { get; set; }
    }
}
