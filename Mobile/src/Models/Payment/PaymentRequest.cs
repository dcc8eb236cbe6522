using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a request to make a payment
    /// </summary>
    public class PaymentRequest : IPaymentRequest
    {
        /// <summary>
        /// The user id that is making this payment
        /// </summary>
        public Int32? UserId { get; set; }

        /// <summary>
        /// The address to be used for billing with this payment
        /// </summary>
        public String Address { get; set; }

        /// <summary>
        /// The city to be used for billing with this payment
        /// </summary>
        public String City { get; set; }

        /// <summary>
        /// The state or region to be used for billing with this payment
        /// </summary>
        public String StateOrRegion { get; set; }

        /// <summary>
        /// The zip to be used for billing with this payment
        /// </summary>
        public String Zip { get; set; }

        /// <summary>
        /// The selected saved method
        /// </summary>
        public String SelectedSavedMethod { get; set; }

        /// <summary>
        /// The selected payment processing type
        /// </summary>
        public PaymentProcessingTypes SelectedProcessingType { get; set; }

        /// <summary>
        /// Whether the terms and conditions were accepted
        /// </summary>
        public Boolean? TermsAndConditionsAccepted { get; set; }

        /// <summary>
        /// The email to send the receipt for this payment
        /// </summary>
        public String RecieptEmail { get; set; }

        /// <summary>
        ///  The payment items being made in this request
        /// </summary>
        public List<IPaymentRequestItem> PaymentItems { get; set; }

        /// <summary>
        /// The credit card for this payment
        /// </summary>
        public IPaymentRequestCreditCard CreditCardPayment { get; set; }

        /// <summary>
        /// The bank account for this payment
        /// </summary>
        public IPaymentRequestBankAccount BankAccountPayment { get; set; }
    }
}
