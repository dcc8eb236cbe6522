/*
 * Request to add a saved payment method: billing address fields, the chosen PaymentProcessingTypes
 * value, and a credit card or bank account payload. The response returns the created IWalletItem
 * with a status and error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IAddWalletItemRequest
    {
        // Contact Information.
        string Address { get; set; }
        string City { get; set; }
        string StateOrRegion { get; set; }
        string Zip { get; set; }

        PaymentProcessingTypes SelectedProcessingType { get; set; }
        IPaymentRequestCreditCard CreditCardPayment { get; set; }
        IPaymentRequestBankAccount BankAccountPayment { get; set; }
    }

    public interface IAddWalletItemResponse
    {
        /// <summary>
        /// Named with its full namespace because this file imports only
        /// ELLEDEX.Shared.DataModel.Enumerations, not its Payment child namespace.
        /// </summary>
        ELLEDEX.Shared.DataModel.Enumerations.Payment.WalletItemResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IWalletItem WalletItem { get; set; }
    }
}
