/*
 * Backs the billing-address page of the start, stop and transfer flow. It holds three groups of
 * address inputs: stop billing (country, address lines, city, state, zip), start billing and
 * current address. Each field is paired with a validation-message string, and country and state
 * are choice chips, each with a selected item and an items source. The constructor copies the
 * titles, builds the header progress bar and button bar, and stores two handlers. One handler runs
 * when the page appears, the other when IsMailingSameAsServiceLocation is set. Both receive this
 * view model, and no property values are computed inside this class.
 */
using Mobile.ViewModels.Base;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Models.StartStopTransfer.C2M;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.ViewModels.Items;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    public class C2MBillingAddressPageViewModel : ViewModelBase
    {
        /// <summary>
        /// This is a plain public field rather than a Get/Set property, so writing it makes no Set
        /// call like the properties below.
        /// </summary>
        public bool AlreadyRunOnce = false;
        #region Properties

        #region Header Properties
        public string ProcessTitle { get => Get<string>(); set => Set(value); }

        public string Title { get => Get<string>(); set => Set(value); }

        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }

        #endregion

        public StartStopTransferButtonBarViewModel<C2MBillingAddressPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<C2MBillingAddressPageViewModel>>(); set => Set(value); }

        #region Page Specific Properties

        #region Service Option Properties
        /// <summary>
        /// These two flags are stored independently. Nothing here keeps one as the negation of the
        /// other, so whoever sets one must also set the other.
        /// </summary>
        public bool ServiceOption_IsDisconnect { get => Get<bool>(); set => Set(value); }
        public bool ServiceOption_IsNotDisconnect { get => Get<bool>(); set => Set(value); }

        #endregion

        #region Service Location Properties
        public string SelectedStopServiceLocationAddress { get => Get<string>(); set => Set(value); }
        #endregion

        #region Billing Service Location Properties

        #region "Country" Properties
        /// <summary>
        /// This visibility flag is separate from the country selection and its items, so hiding the
        /// chips leaves any selected item and validation text in place.
        /// </summary>
        public bool ShowStopBillingCountry { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// The selected item is not checked against StopBillingCountryItemsSource. Replacing the
        /// collection does not clear or change the selection.
        /// </summary>
        public ChoiceChipItemViewModel StopBillingCountrySelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> StopBillingCountryItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }

        /// <summary>
        /// Each *Validation string sits beside its field as a separate property. Setting a field
        /// does not reset its message, so messages stay until they are assigned again.
        /// </summary>
        public string StopBillingCountrySelectedItemValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "Address One" Properties
        public string StopBillingAddressOne { get => Get<string>(); set => Set(value); }

        public string StopBillingAddressOneValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "Address Two" Properties
        public string StopBillingAddressTwo { get => Get<string>(); set => Set(value); }

        public string StopBillingAddressTwoValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "City" Properties
        public string StopBillingCity { get => Get<string>(); set => Set(value); }

        public string StopBillingCityValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "State" Properties
        public bool ShowStopBillingState { get => Get<bool>(); set => Set(value); }

        public ChoiceChipItemViewModel StopBillingStateSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> StopBillingStateItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }

        public string StopBillingStateSelectedItemValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "Zip" Properties
        public string StopBillingZip { get => Get<string>(); set => Set(value); }
        public string StopBillingZipValidation { get => Get<string>(); set => Set(value); }
        #endregion
        #endregion


        #region Composite Properties (Billing)
        /// <summary>
        /// These display values have no backing logic and are just stored strings for the page to
        /// show.
        /// </summary>
        public string MailingAddressHeaderDisplayText { get => Get<string>(); set => Set(value); }

        public string SelectedStartServiceLocationAddress { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// The setter is given IsMailingSameAsServiceLocationChangedAsync, so the caller's onIsMailingSameAsServiceLocationChanged handler
        /// runs from this property's Set.
        /// </summary>
        public bool IsMailingSameAsServiceLocation { get => Get<bool>(); set => Set(value, IsMailingSameAsServiceLocationChangedAsync); }

        /// <summary>
        /// Despite the compound names, this flag and the one below are stored values. They are not
        /// recomputed from IsMailingSameAsServiceLocation or any other property, so each must be
        /// updated along with its inputs.
        /// </summary>
        public bool SelectedStartServiceLocationExists_IsNotPortable { get => Get<bool>(); set => Set(value); }
        #endregion

        public bool SelectedStartServiceLocationExists_IsMailingSameAsServiceLocation_IsNotPortable { get => Get<bool>(); set => Set(value); }
        #region Page Start Specific Billing Properties

        #region "Address One" Properties
        /// <summary>
        /// The start billing group mirrors the stop billing group, but it has no country chip and
        /// no state visibility flag.
        /// </summary>
        public string StartBillingAddressOne { get => Get<string>(); set => Set(value); }

        public string StartBillingAddressOneValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "Address Two" Properties
        public string StartBillingAddressTwo { get => Get<string>(); set => Set(value); }

        public string StartBillingAddressTwoValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "City" Properties
        public string StartBillingCity { get => Get<string>(); set => Set(value); }

        public string StartBillingCityValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "State" Properties
        public ChoiceChipItemViewModel StartBillingStateSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> StartBillingStateItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }

        public string StartBillingStateSelectedItemValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region "Zip" Properties
        public string StartBillingZip { get => Get<string>(); set => Set(value); }
        public string StartBillingZipValidation { get => Get<string>(); set => Set(value); }
        #endregion
        #endregion


        #region Page Disconnect Specific Billing Properties

        #region Current Address One
        /// <summary>
        /// The current-address group has the same field and validation pairs as the start billing
        /// group, again without a country choice.
        /// </summary>
        public string CurrentAddressOne { get => Get<string>(); set => Set(value); }

        public string CurrentAddressOneValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region Current Address Two
        public string CurrentAddressTwo { get => Get<string>(); set => Set(value); }

        public string CurrentAddressTwoValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region Current City
        public string CurrentCity { get => Get<string>(); set => Set(value); }

        public string CurrentCityValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region Current State
        public ChoiceChipItemViewModel CurrentStateSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> CurrentStateItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }

        public string CurrentStateSelectedItemValidation { get => Get<string>(); set => Set(value); }
        #endregion

        #region Current Zip
        public string CurrentZip { get => Get<string>(); set => Set(value); }
        public string CurrentZipValidation { get => Get<string>(); set => Set(value); }
        #endregion
        #endregion

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// onIsMailingSameAsServiceLocationChanged is the extra parameter compared with the
        /// confirmation page, and it is the only handler fired by a property change rather than by
        /// a page event or button.
        /// </summary>
        public C2MBillingAddressPageViewModel(C2MStartStopTransferProcessModel processModel, string processTitle = null, string pageTitle = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null
                    , Func<C2MBillingAddressPageViewModel, Task> onAppearing = null
                    , Func<C2MBillingAddressPageViewModel, Task> onCancel = null, Func<C2MBillingAddressPageViewModel, Task> onPrevious = null, Func<C2MBillingAddressPageViewModel, Task> onNext = null
                    , bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true
                    , Func<C2MBillingAddressPageViewModel, Task> onIsMailingSameAsServiceLocationChanged = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;
            // A null header text makes the progress bar pick one of the three billing-address
            // resource strings from the selected service option.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, Resource.StartStopPelvelia_Start_Service_Billing_Address, Resource.StartStopPelvelia_Service_Billing_Address, Resource.StartStopPelvelia_Stop_Service_Billing_Address);
            // The cancel, previous and next handlers are passed straight to the button bar, so
            // this class keeps only the appearing and mailing-change handlers.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MBillingAddressPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton);
            // The handler is stored last in the constructor. If IsMailingSameAsServiceLocation
            // were set earlier in the constructor, IsMailingSameAsServiceLocationChangedAsync would find no handler yet.
            _onIsMailingSameAsServiceLocationChanged = onIsMailingSameAsServiceLocationChanged;
        }
        #endregion

        #region PageEvents

        Func<C2MBillingAddressPageViewModel, Task> _onAppearing = null;
        Func<C2MBillingAddressPageViewModel, Task> _onIsMailingSameAsServiceLocationChanged = null;

        /// <summary>
        /// This awaits the appearing handler with this instance. That handler is where the item
        /// sources and field values get filled.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await Invoke(_onAppearing, this);
        }

        /// <summary>
        /// The bool passed in by Set is ignored. The handler reads IsMailingSameAsServiceLocation
        /// from the view model it receives instead.
        /// </summary>
        async Task IsMailingSameAsServiceLocationChangedAsync(bool value) { await Invoke(_onIsMailingSameAsServiceLocationChanged, this); }
        #endregion

    }
}
