/*
 * Returns a status, an error text and the account numbers reported as available.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsAccountsAvailableResponse
    {
        GetPaymentArrangementsAccountsAvailableResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        string[] AccountNumbers { get; set; }
    }
}
