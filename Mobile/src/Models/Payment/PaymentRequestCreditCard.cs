using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a credit card used as a payment request item
    /// </summary>
    public class PaymentRequestCreditCard : IPaymentRequestCreditCard
    {
        /// <summary>
        /// The credit card nickname
        /// </summary>
        public String Nickname { get; set; }

        /// <summary>
        /// The credit card account holder name
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// The credit card number for this payment
        /// </summary>
        public String CardNumber { get; set; }

        /// <summary>
        /// The expiration month
        /// </summary>
        public int? Month { get; set; }

        /// <summary>
        /// The expiration year
        /// </summary>
        public int? Year { get; set; }

        /// <summary>
        /// The security code of the credit card
        /// </summary>
        public String SecurityCode { get; set; }

        /// <summary>
        /// The flag which indicates whether or not to save the credit card
        /// </summary>
        public Boolean SaveCreditCard { get; set; }

        /// <summary>
        /// The identifier of the saved payment method
        /// </summary>
        public String SavedPaymentMethodIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the type of the credit card payment.
        /// </summary>
        /// <value>The type of the credit card payment.</value>
        public String SelectedCreditCardPaymentType { get; set; }

        /// <summary>
        /// The scheduled date for this payment
        /// </summary>
        public DateTime? ScheduledPaymentDate { get; set; }

        /// <summary>
        /// Whether this is a default funding source
        /// </summary>
        public Boolean IsDefaultFundingSource { get; set; }
    }
}
