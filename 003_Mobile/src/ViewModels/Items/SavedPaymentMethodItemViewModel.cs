using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Payment;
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

        public override string ToString() => ShortDescription;
    }
}
