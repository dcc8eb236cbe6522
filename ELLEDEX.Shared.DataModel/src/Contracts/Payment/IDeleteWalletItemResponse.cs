/*
 * Wallet item delete result, using the same WalletItemResponseStatus as the add and edit
 * responses.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IDeleteWalletItemResponse
    {
        WalletItemResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
