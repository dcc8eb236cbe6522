using System;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents the response to a delete wallet item request
    /// </summary>
    public class DeleteWalletItemResponse : IDeleteWalletItemResponse
    {
        /// <summary>
        /// The status of the delete wallet item response
        /// </summary>
        public WalletItemResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }
    }
}
