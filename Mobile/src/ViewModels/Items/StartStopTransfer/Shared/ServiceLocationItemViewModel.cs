using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items.StartStopTransfer.Shared
{
    /// <summary>
    /// A service location found by the start/stop/transfer location search.
    /// </summary>
    public class ServiceLocationItemViewModel : ExtendedBindableObject
    {
        public string ServiceLocationNumber { get => Get<string>(); set => Set(value); }
        public string ItemDisplayText { get => Get<string>(); set => Set(value); }
        public string ServicesStarting { get => Get<string>(); set => Set(value); }
    }
}
