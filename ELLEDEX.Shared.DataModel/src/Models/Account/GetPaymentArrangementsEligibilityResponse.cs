/*
 * Response model for a payment arrangement eligibility check. It returns a status, an error
 * message and the options process model that the client-side script works from.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsEligibilityResponse : IGetPaymentArrangementsEligibilityResponse
    {
        /// <summary>
        /// Newtonsoft.Json calls this constructor so that the interface-typed property is
        /// deserialized as the concrete PaymentArrangementsOptionsProcessModel. Without a matching
        /// value, the parameter defaults to null and the property stays null.
        /// </summary>
        [JsonConstructor]
        public GetPaymentArrangementsEligibilityResponse(PaymentArrangementsOptionsProcessModel paymentArrangementsOptionsProcessModel = null)
        {
            PaymentArrangementsOptionsProcessModel = paymentArrangementsOptionsProcessModel;
        }

        /// <summary>
        /// Response status
        /// </summary>
        public GetPaymentArrangementsEligibilityResponseStatus Status { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Data to support JavaScript process
        /// </summary>
        public IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
