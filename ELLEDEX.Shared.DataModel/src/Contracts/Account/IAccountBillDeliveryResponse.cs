/*
 * Reports whether a bill delivery change succeeded, plus an error text.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountBillDeliveryResponse
    {
        bool Success { get; set; }
        string ErrorMessage { get; set; }
    }
}
