using Mobile.Models.Billing;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items.PayArrange
{
    /// <summary>
    /// One account in the payment arrangement account list; the row's colour marks the tapped one.
    /// </summary>
    public class PayArrangeAccountSelectItemViewModel : ExtendedBindableObject
    {
        public AccountInfo AccountInfo { get; set; }

        public string AccountTitleDisplay { get => Get<string>(); set => Set(value); }
        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public string AccountConsumerFullNameDisplay { get => Get<string>(); set => Set(value); }
        public string AccountAddressDisplay { get => Get<string>(); set => Set(value); }

        public Color ItemBackgroundColor { get => Get(Color.Transparent); set => Set(value); }
    }
}
