/*
 * Returns an eligibility status, an error text and the options model produced for building an
 * arrangement.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsEligibilityResponse
    {
        GetPaymentArrangementsEligibilityResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IPaymentArrangementsOptionsProcessModel PaymentArrangementsOptionsProcessModel { get; set; }
    }
}
