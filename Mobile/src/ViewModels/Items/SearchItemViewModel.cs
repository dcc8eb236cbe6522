using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account service location found by the staff search. The impersonate button hands the
    /// item to the page's view model, which acts on behalf of its user or consumer.
    /// </summary>
    public class SearchItemViewModel : ExtendedBindableObject
    {
        readonly Func<SearchItemViewModel, Task> _impersonateTapped;

        public SearchItemViewModel(Func<SearchItemViewModel, Task> impersonateTapped)
        {
            _impersonateTapped = impersonateTapped;
        }

        public int UserId { get; set; }

        public long ConsumerId { get; set; }

        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }

        public string NameDisplay { get => Get<string>(); set => Set(value); }

        public string AddressDisplay { get => Get<string>(); set => Set(value); }

        public string UsernameDisplay { get => Get<string>(); set => Set(value); }

        public string RegistrationDateDisplay { get => Get<string>(); set => Set(value); }

        public bool ImpersonateButtonIsVisible { get => Get(false); set => Set(value); }

        public ICommand ImpersonateButtonCommand => new Command(async () => await (_impersonateTapped?.Invoke(this) ?? Task.CompletedTask));
    }
}
