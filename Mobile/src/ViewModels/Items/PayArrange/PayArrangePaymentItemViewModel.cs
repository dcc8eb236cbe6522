using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items.PayArrange
{
    /// <summary>
    /// One payment of an arrangement's schedule: its due date and amount as shown.
    /// </summary>
    public class PayArrangePaymentItemViewModel : ExtendedBindableObject
    {
        public string PaymentDateDisplay { get => Get<string>(); set => Set(value); }
        public string PaymentAmountDisplay { get => Get<string>(); set => Set(value); }
    }
}
