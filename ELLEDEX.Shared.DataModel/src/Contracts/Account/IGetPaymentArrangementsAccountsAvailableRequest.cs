/*
 * Passes account numbers to check for payment arrangement availability.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsAccountsAvailableRequest
    {
        string[] AccountNumbers { get; set; }
    }
}
