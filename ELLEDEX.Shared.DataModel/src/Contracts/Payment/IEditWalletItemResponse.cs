/*
 * Edit result: a WalletItemResponseStatus shared with add and delete, plus an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IEditWalletItemResponse
    {
        WalletItemResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
