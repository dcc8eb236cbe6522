/*
 * Request model that wraps the process data needed to create a payment arrangement. The property
 * is typed as an interface, while the JSON constructor takes the concrete class.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class CreatePaymentArrangementRequest : ICreatePaymentArrangementRequest
    {
        /// <summary>
        /// Newtonsoft.Json cannot instantiate an interface-typed property. It calls this
        /// constructor instead, deserializing the matching parameter as the concrete model, which
        /// the constructor then assigns to the interface property.
        /// </summary>
        [JsonConstructor]
        public CreatePaymentArrangementRequest(PaymentArrangementsOptionsProcessModel paymentArrangementsOptionsProcessModel = null)
        {
            PaymentArrangementsOptionsProcessModel = paymentArrangementsOptionsProcessModel;
        }

        /// <summary>
        /// Process data used to create the payment arrangement
        /// </summary>
        public IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
