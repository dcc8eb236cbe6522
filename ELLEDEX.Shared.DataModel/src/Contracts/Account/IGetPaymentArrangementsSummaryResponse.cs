/*
 * Returns a summary status, an error text and the options model. The same model type goes into the
 * request and comes back out here.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsSummaryResponse
    {
        GetPaymentArrangementsSummaryResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
