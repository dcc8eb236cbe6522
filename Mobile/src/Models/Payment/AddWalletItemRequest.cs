/*
 * Carries a billing address, the chosen processing type and card or bank-account payment details
 * for adding a wallet item. Json.NET fills the interface-typed payment properties through the
 * constructor.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Payment
{
    public class AddWalletItemRequest : IAddWalletItemRequest
    {
        /// <summary>
        /// The concrete parameter types tell Json.NET which classes to build. The remaining
        /// properties are then set through their setters.
        /// </summary>
        [JsonConstructor]
        public AddWalletItemRequest(PaymentRequestCreditCard creditCardPayment, PaymentRequestBankAccount bankAccountPayment)
        {
            this.CreditCardPayment = creditCardPayment;
            this.BankAccountPayment = bankAccountPayment;
        }

        public string Address { get; set; }

        public string City { get; set; }

        public string StateOrRegion { get; set; }

        public string Zip { get; set; }

        public PaymentProcessingTypes SelectedProcessingType { get; set; }

        public IPaymentRequestCreditCard CreditCardPayment { get; set; }

        public IPaymentRequestBankAccount BankAccountPayment { get; set; }
    }
}
