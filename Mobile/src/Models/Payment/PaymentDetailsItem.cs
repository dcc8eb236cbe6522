using ELLEDEX.Shared.DataModel.Contracts.Payment;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents an item in a payments history
    /// </summary>
    public class PaymentDetailsItem : IPaymentDetailsItem
    {
        /// <summary>
        /// Gets the payment status code.
        /// </summary>
        /// <value>The payment status code.</value>
        public String Status { get; set; }

        /// <summary>
        /// Gets the payment change date time.
        /// </summary>
        /// <value>The payment change date time.</value>
        public DateTime ChangeDateTime { get; set; }

        /// <summary>
        /// Gets the payment information.
        /// </summary>
        /// <value>The payment information.</value>
        public String PaymentInfo { get; set; }
    }
}
