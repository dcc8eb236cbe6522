using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a service charge request item
    /// </summary>
    public class ServiceChargeRequestItem : IServiceChargeRequestItem
    {
        /// <summary>
        /// The account number for this payment
        /// </summary>
        public String AccountNumber { get; set; }

        /// <summary>
        /// The payment processing type for the request
        /// </summary>
        public PaymentProcessingTypes PaymentProcessingType { get; set; }

        /// <summary>
        /// The amount of money to pay for this account for this payment
        /// </summary>
        public decimal PaymentAmount { get; set; }
    }
}
