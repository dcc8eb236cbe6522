using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account number under a linked customer.
    /// </summary>
    public class LinkedAccountAccountItemViewModel : ExtendedBindableObject
    {
        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
    }
}
