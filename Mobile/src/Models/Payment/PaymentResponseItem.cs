using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents an payment response item that was processed
    /// </summary>
    public class PaymentResponseItem : IPaymentResponseItem
    {
        /// <summary>
        /// The account number that was paid
        /// </summary>
        public String AccountNumber { get; set; }

        /// <summary>
        /// Whether the payment was a successful payment for this account
        /// </summary>
        public Boolean Success { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// The external payment transaction id
        /// </summary>
        public String TransactionIdentifier { get; set; }

        /// <summary>
        /// The amount that was paid
        /// </summary>
        public Decimal? Amount { get; set; }

        /// <summary>
        /// The service charge for this payment
        /// </summary>
        public Decimal? ServiceCharge { get; set; }

        /// <summary>
        /// The scheduled payment date
        /// </summary>
        public DateTime? ScheduledPaymentDate { get; set; }
    }
}
