/*
 * Returns the status of creating a payment arrangement and an error text.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;

namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface ICreatePaymentArrangementResponse
    {
        CreatePaymentArrangementResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
