using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Newtonsoft.Json;
namespace Mobile.Models.Payment
{
    /// <summary>
    /// Status, error message and the resulting wallet item.
    /// </summary>
    public class AddWalletItemResponse : IAddWalletItemResponse
    {
        /// <summary>
        /// The concrete wallet item type lets Json.NET build the interface-typed property.
        /// </summary>
        [JsonConstructor]
        public AddWalletItemResponse(WalletItem walletItem)
        {
            WalletItem = walletItem;
        }

        public WalletItemResponseStatus Status { get;set; }

        public string ErrorMessage { get;set; }

        public IWalletItem WalletItem { get;set; }
    }
}
