using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
namespace Mobile.Models.Payment
{
    /// <summary>
    /// Status, error message and the resulting wallet item.
    /// </summary>
    public class AddWalletItemResponse : IAddWalletItemResponse
    {
        public WalletItemResponseStatus Status { get;set; }

        public string ErrorMessage { get;set; }

        public IWalletItem WalletItem { get;set; }
    }
}
