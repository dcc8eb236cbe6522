/*
 * Edits a wallet item by id, carrying only a nullable card expiration date.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IEditWalletItemRequest
    {
        int UserPaymentInformationId { get; set; }
        DateTime? CardExpirationDate { get; set; }
    }
}
