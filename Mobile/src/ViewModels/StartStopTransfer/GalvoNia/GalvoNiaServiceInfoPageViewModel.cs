/*
 * Backs the GalvoNia service-info page, with a progress bar, the shared button bar and bindable
 * fields for stop location, stop date, comments, start location, start date, ownership, paperless
 * billing and meter access. The constructor stores the titles and callbacks, builds the progress
 * bar from the process model, and builds the button bar with this instance as its parent, so the
 * Cancel, Previous and Next callbacks receive this view model. Appearing and the start-location
 * tap each forward this instance to Invoke. The Show flags decide which content blocks the page
 * displays, and callers set them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Attributes;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.ViewModels.StartStopTransfer.Controls;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaServiceInfoPageViewModel : ViewModelBase
    {
        // Properties
        public bool AlreadyRunOnce { get; set; }
        /// <summary>
        /// Page reference kept by callers; it starts null and nothing in this class assigns it.
        /// </summary>
        public Page MostRecentInfoSearchPage { get; set; } = null;
        /// <summary>
        /// Both titles come straight from the constructor and stay null when the caller omits them.
        /// </summary>
        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The progress bar and the button bar are created once in the constructor, but their
        /// setters are public, so callers may replace them.
        /// </summary>
        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }
        public StartStopTransferButtonBarViewModel<GalvoNiaServiceInfoPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<GalvoNiaServiceInfoPageViewModel>>(); set => Set(value); }

        // Page content visibility properties
        public bool ShowInitialPageContentInfo { get => Get(false); set => Set(value); }

        public bool ShowDisconnectTransferServiceInfo { get => Get(false); set => Set(value); }
        public bool ShowDisconnectServiceLocationInfo { get => Get(false); set => Set(value); }
        public bool ShowDisconnectCommentsDisclaimerInfo { get => Get(false); set => Set(value); }
        public bool ShowStartTransferServiceInfo { get => Get(false); set => Set(value); }
        public bool ShowTransferDisclaimerInfo { get => Get(false); set => Set(value); }
        public bool ShowTransferConnectionDateInfo { get => Get(false); set => Set(value); }


        public bool ShowSelectedStartServiceLocationInfo { get => Get(false); set => Set(value); }
        public bool ShowStartServiceDisclaimerInfo { get => Get(false); set => Set(value); }

        /// <summary>
        /// Choice-chip pair holding the selected item and its items source, bound side by side like
        /// the date, ownership and billing pairs below.
        /// </summary>
        public ChoiceChipItemViewModel SelectedStopServiceLocationSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>(); set => Set(value);
        }
        public ObservableCollection<ChoiceChipItemViewModel> SelectedStopServiceLocationItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }

        /// <summary>
        /// Display looks up its label through the static Resource property with this key, and
        /// RequiredSelectedItem marks the selection as required. The matching Validation string
        /// sits two lines down.
        /// </summary>
        [Display(Name = "Global_Text_Stop_Date", ResourceType = typeof(Resource))]
        [RequiredSelectedItem]
        public ChoiceChipItemViewModel DisconnectionDateSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>(); set => Set(value);
        }
        public ObservableCollection<ChoiceChipItemViewModel> DisconnectionDateItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }
        /// <summary>
        /// Paired by name with DisconnectionDateSelectedItem; nothing in this class writes it.
        /// </summary>
        public string DisconnectionDateSelectedItemValidation { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// These are plain strings with no validation attribute, unlike the selections around them.
        /// </summary>
        public string DisconnectComments { get => Get<string>(); set => Set(value); }
        public string DisconnectDisclaimerDisplayText { get => Get<string>(); set => Set(value); }
        public string TransferDisclaimerDisplayText { get => Get<string>(); set => Set(value); }

        [Display(Name = "C2MStartStopTransfer_Start_Service_Address", ResourceType = typeof(Resource))]
        [RequiredSelectedItem]
        public ServiceLocationItemViewModel SelectedStartServiceLocationItem
        {
            get => Get<ServiceLocationItemViewModel>(); set => Set(value);
        }
        /// <summary>
        /// Passes this instance to the tap callback. A new Command is built on each read, and the
        /// callback field is read when the command runs.
        /// </summary>
        public ICommand SelectedStartServiceLocationTappedCommand => new Command(async () => await this.Invoke(_onSelectedStartServiceLocationTapped, this));

        public string ItemDisplayText { get => Get<string>(); set => Set(value); }

        public bool SelectedServicesStartingIsVisible { get => Get(false); set => Set(value); }
        public string ServicesStarting { get => Get<string>(); set => Set(value); }

        public string SelectedStartServiceLocationItemValidation { get => Get<string>(); set => Set(value); }

        [Display(Name = "Global_Text_Start_Date", ResourceType = typeof(Resource))]
        [RequiredSelectedItem]
        public ChoiceChipItemViewModel ConnectionDateSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> ConnectionDateItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }
        public string ConnectionDateSelectedItemValidation { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Ownership and paperless billing follow the same triple of selected item, items source
        /// and validation string as the two dates.
        /// </summary>
        [Display(Name = "C2MServiceInfo_OwnershipStatus", ResourceType = typeof(Resource))]
        [RequiredSelectedItem]
        public ChoiceChipItemViewModel OwnPropertySelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> OwnPropertyItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }
        public string OwnPropertySelectedItemValidation { get => Get<string>(); set => Set(value); }

        [Display(Name = "Global_Text_Paperless_Billing", ResourceType = typeof(Resource))]
        [RequiredSelectedItem]
        public ChoiceChipItemViewModel PaperlessBillingSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }
        public ObservableCollection<ChoiceChipItemViewModel> PaperlessBillingItemsSource { get => Get<ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }
        public string PaperlessBillingSelectedItemValidation { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Free text uses RequiredSafeLanguage instead of RequiredSelectedItem, and the Display key
        /// names its label resource.
        /// </summary>
        [Display(Name = "C2MServiceInfo_MeterAccessInfo", ResourceType = typeof(Resource))]
        [RequiredSafeLanguage]
        public string MeterAccessInformation { get => Get<string>(); set => Set(value); }
        public string MeterAccessInformationValidation { get => Get<string>(); set => Set(value); }


        // Page commands
        private Func<GalvoNiaServiceInfoPageViewModel, Task> _onAppearing = null;
        /// <summary>
        /// Stored only for SelectedStartServiceLocationTappedCommand; it stays null when the caller
        /// passes none.
        /// </summary>
        private Func<GalvoNiaServiceInfoPageViewModel, Task> _onSelectedStartServiceLocationTapped = null;

        // Constructor(s)
        public GalvoNiaServiceInfoPageViewModel(GalvoNiaStartStopTransferProcessModel processModel, string processTitle = null, string pageTitle = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null, Func<GalvoNiaServiceInfoPageViewModel, Task> onAppearing = null, Func<GalvoNiaServiceInfoPageViewModel, Task> onCancel = null, Func<GalvoNiaServiceInfoPageViewModel, Task> onPrevious = null, Func<GalvoNiaServiceInfoPageViewModel, Task> onNext = null, bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true, Func<GalvoNiaServiceInfoPageViewModel, Task> onSelectedStartServiceLocationTapped = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;
            // The progress bar gets the process model, a null second argument and three localized
            // strings in this order.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, Resource.Global_Text_Start_New_Service, Resource.C2M_Transfer_Service, Resource.StartStopPelvelia_Stop_Service_Location);
            // The arguments are positional: Done text and onDone are null and showDoneButton is
            // false, so Done stays hidden. showRequiredLegend is omitted, so it keeps its default
            // of true.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaServiceInfoPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton);


            _onSelectedStartServiceLocationTapped = onSelectedStartServiceLocationTapped;

        }


        // Methods
        protected async override void OnAppearing(object sender, EventArgs e) => await this.Invoke(_onAppearing, this);

    }
}
