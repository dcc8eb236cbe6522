/*
 * Request wrapper that carries one payment arrangement options model. Json.NET builds it through
 * the marked constructor. Because the property is typed by an interface, the constructor's
 * concrete parameter type is what tells Json.NET which class to create.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsSummaryRequest : IGetPaymentArrangementsSummaryRequest
    {
        [JsonConstructor]
        public GetPaymentArrangementsSummaryRequest(PaymentArrangementsOptionsProcessModel paymentArrangementsOptionsProcessModel = null)
        {
            PaymentArrangementsOptionsProcessModel = paymentArrangementsOptionsProcessModel;
        }

        public IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
