using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One customer whose accounts are linked to the user: the name on the bill and the account
    /// numbers. Tapping the row hands the item to the page's view model to remove the link.
    /// </summary>
    public class LinkedAccountItemViewModel : ExtendedBindableObject
    {
        readonly Func<LinkedAccountItemViewModel, Task> _removeAccountLinkTapped;

        public LinkedAccountItemViewModel(Func<LinkedAccountItemViewModel, Task> removeAccountLinkTapped)
        {
            _removeAccountLinkTapped = removeAccountLinkTapped;
        }

        public long ConsumerId { get; set; }

        public string NameFromBillDisplay { get => Get<string>(); set => Set(value); }

        public List<LinkedAccountAccountItemViewModel> AccountNumbers { get => Get<List<LinkedAccountAccountItemViewModel>>(); set => Set(value); }

        public ICommand RemoveAccountLinkCommand => new Command(async () => await (_removeAccountLinkTapped?.Invoke(this) ?? Task.CompletedTask));
    }
}
