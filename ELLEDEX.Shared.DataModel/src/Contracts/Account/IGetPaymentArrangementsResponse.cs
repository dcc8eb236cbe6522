/*
 * Returns a status, an error text and the arrangement records found for the account.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsResponse
    {
        GetPaymentArrangementsResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IPaymentArrangementInfo[] PaymentArrangementInfos { get; set; }
    }
}
