/*
 * Backs the address-search page used to pick a start service location, with street number and zip
 * code fields and their validation strings, a search command, a results list and the selected
 * result. Search, cancel and appearing each hand this instance to their callback through Invoke.
 * Tapping a result hands over this instance, the service-info page view model given at
 * construction, and the tapped item, so one handler receives both page models and the choice.
 * Running the search and filling the list happen inside those callbacks.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaServiceInfoSearchPageViewModel : ViewModelBase
    {
        // Properties
        public bool AlreadyRunOnce = false;
        /// <summary>
        /// Delegate that callers assign; nothing in this class sets or calls it, so it stays null
        /// until assigned.
        /// </summary>
        public Func<ServiceLocationItemViewModel, Task> ScrollToSelectedItem { get; set; }
        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        public string CancelButtonText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The text comes from the constructor, and the command passes this instance to the cancel
        /// callback.
        /// </summary>
        public ICommand CancelButtonCommand => new Command(async () => await this.Invoke(_onCancel, this));

        public string StreetNumber { get => Get<string>(); set => Set(value); }
        public string StreetNumberValidation { get => Get<string>(); set => Set(value); }

        public string ZipCode { get => Get<string>(); set => Set(value); }
        public string ZipCodeValidation { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Uses the street number and zip code only through the callback, which receives this
        /// instance and reads them itself.
        /// </summary>
        public ICommand SearchButtonCommand => new Command(async () => await this.Invoke(_onSearchButtonTapped, this));

        public bool SearchItemInstructionsIsVisible { get => Get(false); set => Set(value); }


        public ObservableCollection<ServiceLocationItemViewModel> SearchItemsSource { get => Get<ObservableCollection<ServiceLocationItemViewModel>>(); set => Set(value); }
        public ServiceLocationItemViewModel SearchItemSelected { get => Get<ServiceLocationItemViewModel>(); set => Set(value); }
        /// <summary>
        /// Command&lt;T&gt; receives the tapped item as its parameter. _serviceInfoVm is read when
        /// the command runs and is null if the constructor got none.
        /// </summary>
        public ICommand SearchItemTappedCommand => new Command<ServiceLocationItemViewModel>(async (item) => await this.Invoke<GalvoNiaServiceInfoSearchPageViewModel, GalvoNiaServiceInfoPageViewModel, ServiceLocationItemViewModel>(_onSearchItemTapped, this, _serviceInfoVm, item));


        // Page commands
        private Func<GalvoNiaServiceInfoSearchPageViewModel, Task> _onAppearing = null;
        private Func<GalvoNiaServiceInfoSearchPageViewModel, Task> _onCancel = null;
        private Func<GalvoNiaServiceInfoSearchPageViewModel, Task> _onSearchButtonTapped = null;
        private Func<GalvoNiaServiceInfoSearchPageViewModel, GalvoNiaServiceInfoPageViewModel, ServiceLocationItemViewModel, Task> _onSearchItemTapped = null;

        /// <summary>
        /// Service-info page view model passed on to the item-tap callback; only the constructor
        /// sets it.
        /// </summary>
        private GalvoNiaServiceInfoPageViewModel _serviceInfoVm = null;



        // Constructor(s)
        public GalvoNiaServiceInfoSearchPageViewModel(string processTitle = null, string pageTitle = null, string cancelButtonText = null, Func<GalvoNiaServiceInfoSearchPageViewModel, Task> onAppearing = null, Func<GalvoNiaServiceInfoSearchPageViewModel, Task> onCancel = null, Func<GalvoNiaServiceInfoSearchPageViewModel, Task> onSearchButtonTapped = null, Func<GalvoNiaServiceInfoSearchPageViewModel, GalvoNiaServiceInfoPageViewModel, ServiceLocationItemViewModel, Task> onSearchItemTapped = null, GalvoNiaServiceInfoPageViewModel serviceInfoVm = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            // Page event commands
            _onAppearing = onAppearing;
            _onCancel = onCancel;

            CancelButtonText = cancelButtonText;
            _onSearchButtonTapped = onSearchButtonTapped;
            _onSearchItemTapped = onSearchItemTapped;

            _serviceInfoVm = serviceInfoVm;

        }

        // Methods
        protected async override void OnAppearing(object sender, EventArgs e) => await this.Invoke(_onAppearing, this);

    }
}
