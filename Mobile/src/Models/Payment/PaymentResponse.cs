using System;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using Newtonsoft.Json;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a response to a payment request
    /// </summary>
    public class PaymentResponse : IPaymentResponse
    {
        /// <summary>
        /// Initialize a new instance of the PaymentResponse class
        /// </summary>
        /// <param name="paymentResponseItems">The payment response items to instantiate with</param>
        [JsonConstructor]
        public PaymentResponse(PaymentResponseItem[] paymentResponseItems)
        {
            // The concrete array is kept by reference and read as IPaymentResponseItem[] through
            // array covariance. Storing any other implementation into it throws
            // ArrayTypeMismatchException. A missing field leaves the property null.
            PaymentResponseItems = paymentResponseItems;
        }

        /// <summary>
        /// The status of the payment response
        /// </summary>
        public PaymentResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// The payment response items
        /// </summary>
        public IPaymentResponseItem[] PaymentResponseItems { get; set; }
    }
}
