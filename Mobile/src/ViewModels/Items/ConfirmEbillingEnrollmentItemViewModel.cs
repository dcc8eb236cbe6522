using Mobile.Models.Billing;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account on the confirm step of paperless billing: what will be done to it, and its
    /// title, number, holder and address as shown.
    /// </summary>
    public class ConfirmEbillingEnrollmentItemViewModel : ExtendedBindableObject
    {
        public AccountInfo AccountInfo { get; set; }
        public ConfirmEbillingEnrollmentRequestType ConfirmEnrollmentRequestType { get; set; }

        public string AccountTitleDisplay { get => Get<string>(); set => Set(value); }
        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public string AccountConsumerFullNameDisplay { get => Get<string>(); set => Set(value); }
        public string AccountAddressDisplay { get => Get<string>(); set => Set(value); }
        public string RequestedEnrollmentStateDisplayText { get => Get<string>(); set => Set(value); }
    }
}
