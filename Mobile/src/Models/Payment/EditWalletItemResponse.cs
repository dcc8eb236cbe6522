using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a response to a edit wallet item request
    /// </summary>
    public class EditWalletItemResponse : IEditWalletItemResponse
    {
        /// <summary>
        /// The status of the edit request
        /// </summary>
        public WalletItemResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
