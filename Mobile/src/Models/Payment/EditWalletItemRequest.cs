using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a request to edit a wallet item
    /// </summary>
    public class EditWalletItemRequest : IEditWalletItemRequest
    {
        /// <summary>
        /// The user payment information id
        /// </summary>
        public Int32 UserPaymentInformationId { get; set; }

        /// <summary>
        /// The updated card expiration date
        /// </summary>
        public DateTime? CardExpirationDate { get; set; }
    }
}
