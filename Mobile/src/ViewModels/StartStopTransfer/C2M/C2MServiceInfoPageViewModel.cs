/*
 * Backs the C2M service-info page. It gathers the customer class, the type of business, the stop
 * service location, the stop and start dates, the start service address, the ownership status,
 * dogs at the address, paperless billing and free-text meter access details. Most choices are chip
 * selections, each with a required-selection attribute, a chip list and a validation string. It
 * uses the same callback pattern as the service-date page: appearing runs from OnAppearing, and
 * navigation callbacks go to the button bar. Two more callbacks come in through the constructor.
 * One runs whenever the customer class selection is set. The other runs from a command when the
 * start service location is tapped. All callbacks receive this instance.
 */
using Mobile.Helpers;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using ELLEDEX.Globalization.Resources;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    public class C2MServiceInfoPageViewModel : Base.ViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Run from OnAppearing; null unless the caller supplies one.
        /// </summary>
        Func<C2MServiceInfoPageViewModel, Task> _onAppearing = null;
        /// <summary>
        /// Has no initializer, but the constructor always assigns it, possibly to null; it runs
        /// from the CustomerClassSelectedItem setter.
        /// </summary>
        Func<C2MServiceInfoPageViewModel, Task> _onCustomerClassSelectedItemChanged;
        /// <summary>
        /// Runs from SelectedStartServiceLocationTappedCommand, with this instance as its argument.
        /// </summary>
        Func<C2MServiceInfoPageViewModel, Task> _onSelectedStartServiceLocationTapped = null;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// The two extra callbacks come after the show flags, so a caller has to name them or pass
        /// every earlier argument by position.
        /// </summary>
        public C2MServiceInfoPageViewModel
        (
            Models.StartStopTransfer.C2M.C2MStartStopTransferProcessModel processModel,
            string processTitle = null,
            string pageTitle = null,
            string cancelButtonText = null,
            string previousButtonText = null,
            string nextButtonText = null,
            Func<C2MServiceInfoPageViewModel, Task> onAppearing = null,
            Func<C2MServiceInfoPageViewModel, Task> onCancel = null,
            Func<C2MServiceInfoPageViewModel, Task> onPrevious = null,
            Func<C2MServiceInfoPageViewModel, Task> onNext = null,
            bool showCancelButton = true,
            bool showPreviousButton = true,
            bool showNextButton = true,
            Func<C2MServiceInfoPageViewModel, Task> onCustomerClassSelectedItemChanged = null,
            Func<C2MServiceInfoPageViewModel, Task> onSelectedStartServiceLocationTapped = null
        )
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;

            // These progress labels differ from the date page's; the process model and the null
            // slot are passed in the same way.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, Resource.Global_Text_Start_New_Service, Resource.C2M_Transfer_Service, Resource.StartStopPelvelia_Stop_Service_Location);
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MServiceInfoPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton);
            // Only these two callbacks are kept here and not given to the button bar; the order of
            // these assignments and the child construction makes no difference to either child.
            _onCustomerClassSelectedItemChanged = onCustomerClassSelectedItemChanged;
            _onSelectedStartServiceLocationTapped = onSelectedStartServiceLocationTapped;
        }

        /// <summary>
        /// An auto-property outside the base-class store; no code in this class uses it.
        /// </summary>
        public bool AlreadyRunOnce { get; set; }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Holds a Xamarin.Forms Page reference as a plain auto-property, so it is not kept in the
        /// Get/Set store; nothing in this class assigns it.
        /// </summary>
        public Xamarin.Forms.Page MostRecentInfoSearchPage { get; set; }
        public string ProcessTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        public StartStopTransferProgressBarViewModel ProgressBarVm
        {
            get => Get<StartStopTransferProgressBarViewModel>();
            set => Set(value);
        }


        public StartStopTransferButtonBarViewModel<C2MServiceInfoPageViewModel>
                                                  ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<C2MServiceInfoPageViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// As on the date page, these flags are stored on their own, and the combined ones are not
        /// derived from the single ones.
        /// </summary>
        public bool ServiceOption_IsStart
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsDisconnect
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsStartOrTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsDisconnectOrTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// These customer class flags are not linked to CustomerClassSelectedItem in this class;
        /// the change callback is the place where the two can be kept in step.
        /// </summary>
        public bool CustomerClass_IsCom
        {
            get => Get(false);
            set => Set(value);
        }

        public bool CustomerClass_IsResOrCom
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// Visibility switches for whole sections of the page, stored like the other flags and set
        /// only from outside this class.
        /// </summary>
        public bool ShowDisconnectServiceLocationInfo
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ShowStartServiceInfo
        {
            get => Get(false);
            set => Set(value);
        }

        #region Customer Class

        /// <summary>
        /// The only selection whose setter hands Set a handler:
        /// CustomerClassSelectedItemChangedAsync, which runs the caller's change callback.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MServiceInfo_ServicesStarting), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel CustomerClassSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value, CustomerClassSelectedItemChangedAsync);
        }

        public ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                CustomerClassItemsSource
        {
            get => Get<ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string CustomerClassSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Customer Class

        #region Business Type

        /// <summary>
        /// Business type chip triple: the selected item, the list and the validation message.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MServiceInfo_TypeOfBusiness), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel BusinessTypeSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                BusinessTypeItemsSource
        {
            get => Get<ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string BusinessTypeSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Business Type

        #region Stop Service Location

        /// <summary>
        /// Stop service location chosen from chips, unlike the start location, which uses a
        /// different item type and a tap command.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2M_StopServiceLocation), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel SelectedStopServiceLocationSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                SelectedStopServiceLocationItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string SelectedStopServiceLocationSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Stop Service Location

        #region Stop Service Date

        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Stop_Date), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel DisconnectionDateSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                DisconnectionDateItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string DisconnectionDateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Disclaimer switches are read with Get&lt;bool&gt;() rather than Get(false), unlike the
        /// flags above; both are stored and set only from outside.
        /// </summary>
        public bool DisconnectDisclaimerTextIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }

        #endregion Stop Service Date

        public bool TransferDisclaimerTextIsVisible
        {
            get => Get<bool>();
            set => Set(value);
        }


        #region Start Service Address

        /// <summary>
        /// Uses ServiceLocationItemViewModel, not a chip, and has no items list, because it is
        /// picked through SelectedStartServiceLocationTappedCommand; its validation string is the
        /// separate property below.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MStartStopTransfer_Start_Service_Address), ResourceType = typeof(Resource))]
        public ServiceLocationItemViewModel SelectedStartServiceLocationItem
        {
            get => Get<ServiceLocationItemViewModel>();
            set => Set(value);
        }

        #endregion Start Service Address

        /// <summary>
        /// Expression-bodied, so each read builds a new Command; the lambda reads
        /// _onSelectedStartServiceLocationTapped when the command runs, not when the property is
        /// read.
        /// </summary>
        public System.Windows.Input.ICommand
                                SelectedStartServiceLocationTappedCommand
                            => new Xamarin.Forms.Command(async () => await this.Invoke<C2MServiceInfoPageViewModel>(_onSelectedStartServiceLocationTapped, this));


        public string ItemDisplayText
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Shows or hides ServiceTypesStarting; the two are stored apart and not tied together
        /// here.
        /// </summary>
        public bool SelectedServiceTypesStartingIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string ServiceTypesStarting
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Validation message for SelectedStartServiceLocationItem, placed away from its property
        /// but paired with it by name like the other validation strings.
        /// </summary>
        public string SelectedStartServiceLocationItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #region Start Service Date

        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Start_Date), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel ConnectionDateSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                ConnectionDateItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string ConnectionDateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Start Service Date

        #region Own Property

        /// <summary>
        /// Ownership, dogs and paperless billing each follow the same chip triple: a required
        /// selected item, an ObservableCollection of choices and a validation string.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MServiceInfo_OwnershipStatus), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel OwnPropertySelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                OwnPropertyItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string OwnPropertySelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Own Property

        #region Dogs At Address

        /// <summary>
        /// Dogs-at-address choice.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MServiceInfo_Dogs), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel DogsAtAddressSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                DogsAtAddressItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string DogsAtAddressSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Dogs At Address

        #region Paperless Billing

        /// <summary>
        /// Paperless billing choice.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Paperless_Billing), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel PaperlessBillingSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                PaperlessBillingItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string PaperlessBillingSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Paperless Billing

        /// <summary>
        /// The only free-text input here, so it carries RequiredSafeLanguage instead of the
        /// required-selection attribute used by the chip fields.
        /// </summary>
        [Attributes.RequiredSafeLanguage]
        [Display(Name = nameof(Resource.C2MServiceInfo_MeterAccessInfo), ResourceType = typeof(Resource))]
        public string MeterAccessInformation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string MeterAccessInformationValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Runs the appearing callback with this instance each time the base class raises
        /// OnAppearing.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await this.Invoke<C2MServiceInfoPageViewModel>(_onAppearing, this);
        }

        /// <summary>
        /// The new item it receives is ignored; the callback gets the whole view model and reads
        /// CustomerClassSelectedItem from it.
        /// </summary>
        private async Task CustomerClassSelectedItemChangedAsync(ViewModels.Items.ChoiceChipItemViewModel itemVm) => await this.Invoke<C2MServiceInfoPageViewModel>(_onCustomerClassSelectedItemChanged, this);
    }

    #endregion Protected Methods
}
