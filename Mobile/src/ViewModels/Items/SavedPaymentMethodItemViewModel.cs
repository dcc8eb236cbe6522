using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Payment;
using System.Linq;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One payment method choice: its short text and kind, and the saved card, bank account or
    /// alternate account it stands for (none for a new method).
    /// </summary>
    public class SavedPaymentMethodItemViewModel : ExtendedBindableObject
    {
        public string ShortDescription { get => Get<string>(); set => Set(value); }
        public SavedPaymentMethodType Type { get; set; }
        public CreditCard CreditCard { get; set; }
        public BankAccount BankAccount { get; set; }
        public AlternatePaymentAccount AlternatePaymentAccount { get; set; }

        /// <summary>
        /// The wallet's identifier of the saved card, bank account or alternate account (null for a
        /// new method): what the wallet's edit and delete calls name it by.
        /// </summary>
        public string ExternalIdentifier => CreditCard?.Aliases?.FirstOrDefault()?.ExternalIdentifier
            ?? BankAccount?.ExternalId
            ?? AlternatePaymentAccount?.UserPaymentInformationId;

        public string PaymentMethodIdentifier => ExternalIdentifier;

        public override string ToString() => ShortDescription;
    }
}
