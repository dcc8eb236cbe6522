/*
 * Response for a payment arrangements summary: a status, an error message and the options model.
 * Json.NET fills the interface-typed model through the marked constructor's concrete parameter.
 * Status and ErrorMessage are then set through their setters.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsSummaryResponse : IGetPaymentArrangementsSummaryResponse
    {
        [JsonConstructor]
        public GetPaymentArrangementsSummaryResponse(PaymentArrangementsOptionsProcessModel paymentArrangementsOptionsProcessModel = null)
        {
            PaymentArrangementsOptionsProcessModel = paymentArrangementsOptionsProcessModel;
        }

        public GetPaymentArrangementsSummaryResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }

        public IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
