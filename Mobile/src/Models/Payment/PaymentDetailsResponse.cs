using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a response to a payment detail request
    /// </summary>
    public class PaymentDetailsResponse : IPaymentDetailsResponse
    {
        /// <summary>
        /// Initialize a new instance of the PaymentDetailResponse class
        /// </summary>
        /// <param name="paymentDetailItems"> The payment detail items to get</param>
        [JsonConstructor]
        public PaymentDetailsResponse(PaymentDetailsItem[] paymentDetailItems)
        {
            // Json.NET cannot create an interface, so this constructor takes the concrete item
            // type. It binds the parameter to the JSON property by name, ignoring case, so
            // renaming it away from PaymentDetailItems breaks that binding. A missing field leaves
            // the property null.
            PaymentDetailItems = paymentDetailItems;
        }

        /// <summary>
        /// Gets the payment detail response status.
        /// </summary>
        /// <value>The payment detail response status.</value>
        public PaymentDetailsResponseStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// Gets the payment detail items.
        /// </summary>
        /// <value>The payment detail items.</value>
        public IPaymentDetailsItem[] PaymentDetailItems { get; set; }
    }
}
