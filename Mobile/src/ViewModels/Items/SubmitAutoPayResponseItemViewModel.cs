using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account's result on the finish step of autopay: its line, or its errors in its place.
    /// </summary>
    public class SubmitAutoPayResponseItemViewModel : ExtendedBindableObject
    {
        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public bool ErrorMessageIsVisible { get => Get<bool>(); set => Set(value); }
        public string AccountConfigErrorMessageDisplay { get => Get<string>(); set => Set(value); }
        public string PaymentConfigErrorMessageDisplay { get => Get<string>(); set => Set(value); }
    }
}
