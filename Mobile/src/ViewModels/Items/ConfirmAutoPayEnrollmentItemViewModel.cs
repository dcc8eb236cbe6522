using Mobile.Models.Billing;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account on the confirm step of autopay: what will be done to it, and its title, number,
    /// holder, address and current state as shown.
    /// </summary>
    public class ConfirmAutoPayEnrollmentItemViewModel : ExtendedBindableObject
    {
        public AccountInfo AccountInfo { get; set; }
        public ConfirmAutoPayEnrollmentRequestType ConfirmEnrollmentRequestType { get; set; }

        public string AccountTitleDisplay { get => Get<string>(); set => Set(value); }
        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public string AccountPropertyNameDisplay { get => Get<string>(); set => Set(value); }
        public string AccountConsumerFullNameDisplay { get => Get<string>(); set => Set(value); }
        public string AccountAddressDisplay { get => Get<string>(); set => Set(value); }
        public string CurrentEnrollmentStateDisplay { get => Get<string>(); set => Set(value); }

        public string RequestedEnrollmentStateDisplayText { get => Get<string>(); set => Set(value); }
        public Color RequestedEnrollmentStateDisplayTextColor { get => Get(Color.Default); set => Set(value); }
        public FontAttributes RequestedEnrollmentStateDisplayFontAttributes { get => Get<FontAttributes>(); set => Set(value); }
    }
}
