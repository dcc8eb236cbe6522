/*
 * Backs a search page where the user enters a street number and ZIP code, runs a search and picks
 * a service location from a result list. All behavior comes from delegates passed to the
 * constructor. The cancel command, the search command and the appearing hook each hand this view
 * model to their stored callback, so that caller code reads and writes bindable properties such as
 * StreetNumber, ZipCode, SearchItemsSource and the validation texts. The item-tap callback also
 * gets the associated service info page view model and the tapped item.
 */
using Xamarin.Forms;
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Mobile.Helpers;
using System.Collections.Generic;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{

    using global::System.Linq;
    using global::System.Collections.ObjectModel;
    using Mobile.ViewModels.Items.StartStopTransfer.Shared;

    public class C2MServiceInfoSearchPageViewModel : ViewModelBase
    {
        public bool AlreadyRunOnce = false;

        /// <summary>
        /// Async callback that takes a location item; it is assigned by the owner of this view
        /// model rather than through the constructor.
        /// </summary>
        public Func<ServiceLocationItemViewModel, Task> ScrollToSelectedItem { get; set; }

        #region Top

        public string ProcessTitle
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string Title
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string CancelButtonText
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public ICommand CancelButtonCommand
        {
            // A new Command is built on each read, and its lambda reads _onCancel only when it
            // runs, so it uses the handler stored by the constructor.
            get { return new Command(async () => await Invoke(_onCancel, this)); }
        }

        public string StreetNumber
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        /// <summary>
        /// The validation texts are never set by this class; the callbacks or other caller code
        /// write them.
        /// </summary>
        public string StreetNumberValidation
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string ZipCode
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string ZipCodeValidation
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public ICommand SearchButtonCommand
        {
            get { return new Command(async () => await Invoke(_onSearchButtonTapped, this)); }
        }
        #endregion

        #region List

        public bool SearchItemInstructionsIsVisible
        {
            get { return Get<bool>(false); }
            set { Set(value); }
        }
        
        /// <summary>
        /// Nothing in this class fills the list; caller code assigns or populates it.
        /// </summary>
        public ObservableCollection<ServiceLocationItemViewModel> SearchItemsSource
        {
            get { return Get<ObservableCollection<ServiceLocationItemViewModel>>(); }
            set { Set(value); }
        }

        public ServiceLocationItemViewModel SearchItemSelected
        {
            get { return Get<ServiceLocationItemViewModel>(); }
            set { Set(value); }
        }

        public ICommand SearchItemTappedCommand
        {
            // The tapped item arrives as the command parameter, and _serviceInfoVm is read when
            // the command runs. If no serviceInfoVm was passed to the constructor, the callback
            // receives null in that position.
            get { return new Command<ServiceLocationItemViewModel>(async item => await Invoke(_onSearchItemTapped, this, _serviceInfoVm, item)); }
        }
        #endregion

        #region Events

        private Func<C2MServiceInfoSearchPageViewModel, Task> _onAppearing = null;
        private Func<C2MServiceInfoSearchPageViewModel, Task> _onCancel = null;
        private Func<C2MServiceInfoSearchPageViewModel, Task> _onSearchButtonTapped = null;
        private Func<C2MServiceInfoSearchPageViewModel, C2MServiceInfoPageViewModel, ServiceLocationItemViewModel, Task> _onSearchItemTapped = null;
        #endregion

        #region Associated View Models
        /// <summary>
        /// Optional page view model handed to the item-tap callback alongside this one; it is
        /// assigned only in the constructor.
        /// </summary>
        C2MServiceInfoPageViewModel _serviceInfoVm = null;

        #endregion

        #region Constructor

        public C2MServiceInfoSearchPageViewModel(string processTitle = null,
                                        string pageTitle = null,
                                        string cancelButtonText = null,
                                        Func<C2MServiceInfoSearchPageViewModel, Task> onAppearing = null,
                                        Func<C2MServiceInfoSearchPageViewModel, Task> onCancel = null,
                                        Func<C2MServiceInfoSearchPageViewModel, Task> onSearchButtonTapped = null,
                                        Func<C2MServiceInfoSearchPageViewModel, C2MServiceInfoPageViewModel, ServiceLocationItemViewModel, Task> onSearchItemTapped = null,
                                        C2MServiceInfoPageViewModel serviceInfoVm = null)
        {
            // Title
            ProcessTitle = processTitle;
            Title = pageTitle;

            // Events
            _onAppearing = onAppearing;
            _onCancel = onCancel;
            // The cancel text is kept as a bindable property here, while the option page forwards
            // its own cancel text to a button bar.
            CancelButtonText = cancelButtonText;
            _onSearchButtonTapped = onSearchButtonTapped;
            _onSearchItemTapped = onSearchItemTapped;

            // Associated View Models
            _serviceInfoVm = serviceInfoVm;
        }
        #endregion

        #region PageLifeCycle
        /// <summary>
        /// Hands this view model to the appearing callback when the page appears. Because the
        /// method is async void, its caller cannot await it or observe its exceptions through a
        /// task.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await Invoke(_onAppearing, this);
        }
        #endregion
    }
}
