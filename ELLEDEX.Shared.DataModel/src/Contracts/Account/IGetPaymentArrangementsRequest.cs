/*
 * Asks for the existing payment arrangements of one account.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IGetPaymentArrangementsRequest
    {
        string AccountNumber { get; set; }
    }
}
