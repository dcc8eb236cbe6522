/*
 * Holds the data for a summary page of a C2M start, stop or transfer process as bindable
 * properties: display strings, yes/no flags and the pending-file list, each kept in the base
 * Get/Set store. The constructor stores the titles and callbacks. It builds a progress bar view
 * model fixed at the "Confirmation" step and a button bar view model that holds this instance, so
 * its cancel, previous and next callbacks receive this page's view model. Nothing in this class
 * assigns the summary flags or display strings, so they keep their defaults (false for the flags)
 * until code holding the instance sets them. The onAppearing and onAttachFiles callbacks receive
 * this instance and can do that. OnAppearing runs the appearing callback, and
 * AttachFilesButtonCommand runs the attach-files callback.
 */
using Mobile.Models;
using Mobile.Models.StartStopTransfer.C2M;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Views.Controls;
using ELLEDEX.Shared.DataModel;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    /// <summary>
    /// Derives from ViewModelBase, whose Get/Set pair backs every property below; the caller name
    /// serves as the storage key, so each property keeps its own slot.
    /// </summary>
    public class C2MSummaryPageViewModel : ViewModelBase
    {
        #region Labels
        /// <summary>
        /// Copied from the constructor's processTitle argument, so it stays null when the caller
        /// omits it.
        /// </summary>
        public string ProcessTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Copied from the constructor's pageTitle argument, and is null when that is omitted.
        /// </summary>
        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region ViewModels
        /// <summary>
        /// Created once in the constructor from the process model and the "Confirmation" step name;
        /// later assignments replace it wholesale.
        /// </summary>
        public StartStopTransferProgressBarViewModel  ProgressBarVm
        {
            get => Get<StartStopTransferProgressBarViewModel>();
            set => Set(value);
        }

        /// <summary>
        /// Typed on this class so that the button callbacks it fires are handed this same view
        /// model instance.
        /// </summary>
        public StartStopTransferButtonBarViewModel<C2MSummaryPageViewModel> ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<C2MSummaryPageViewModel>>();
            set => Set(value);
        }
        #endregion

        /// <summary>
        /// A plain public field, unlike the properties around it, so it is not kept in the base
        /// Get/Set store; it starts false and this class neither reads nor writes it.
        /// </summary>
        public bool AlreadyRunOnce;
        
        #region New or Transfer
        /// <summary>
        /// Flags like this one read false through Get(defaultValue: false) until assigned, so
        /// anything bound to them sees false before the page data is filled in.
        /// </summary>
        public bool IsNewOrTransfer
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }
        #endregion

        #region Disconnect or Transfer
        public bool IsDisconnectOrTransfer
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        /// <summary>
        /// Stored on its own rather than computed from IsDisconnectOrTransfer or IsDisconnect, so
        /// code that sets those must set this one as well to keep them consistent.
        /// </summary>
        public bool IsNotDisconnect_and_IsNotTransfer
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }
        #endregion

        #region Disconnect
        public bool IsDisconnect
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }
        #endregion

        #region Not Residential
        public bool IsNotResidential
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }
        #endregion

        #region Portable
        public bool IsPortable
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }
        #endregion

        #region Start and Stop
        /// <summary>
        /// Like the other Display strings, this holds already formatted text; this class does no
        /// formatting or date conversion of its own.
        /// </summary>
        public string SummaryHeaderDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string ConnectionDateDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Start
        /// <summary>
        /// A combined condition kept as one stored flag; it does not update when
        /// SelectedStartServiceLocationAddressDisplay or IsPortable change.
        /// </summary>
        public bool StartServiceLocationIsSelected_And_CustomerClassIsPortable
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string SelectedStartServiceLocationAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        #region Not Portable
        /// <summary>
        /// The strings in this group are the start details shown when the customer class is not
        /// portable, going by the region; IsPortable itself does not clear them.
        /// </summary>
        public string ServicesStartedDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string OwnershipStatusDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DogsAtAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PaperlessBillingDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string MeterAccessInformationDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion
        #endregion

        #region Stop
        /// <summary>
        /// Stop side of the summary, filled independently of the start-side strings above.
        /// </summary>
        public string DisconnectionDateDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SelectedStopServiceLocationAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region New Customer
        /// <summary>
        /// New-customer strings follow; whichever of the commercial or residential groups applies,
        /// the others simply keep whatever was last assigned.
        /// </summary>
        public string NewCustomerCustomerNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        #region Commercial, Company Info
        public string CompanyNameDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DBADisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyPhoneDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyFaxDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NaicsCodeDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string TinDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantIdDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantZipDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Residential / Person Info
        /// <summary>
        /// Kept separate from NewCustomerFullNameDisplay, so the name text and the flag tested
        /// beside it must be set together.
        /// </summary>
        public bool NewCustomerFirstName_NewCustomerLastName_HaveValues
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string NewCustomerFullNameDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Paired with DateOfBirthShortDisplay; the separate DateOfBirth_IsGreaterThanMinValue flag
        /// below pairs with the long form, and the two flags are not linked.
        /// </summary>
        public bool DateOfBirthHasValue_and_GreaterThanMinValue
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DateOfBirthShortDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Addresses
        public string CurrentAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string BillingAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// A stored combination; changing IsDisconnect or BillingCountryDisplay later does not
        /// recompute it.
        /// </summary>
        public bool IsDisconnect_and_BillingCountryHasValue
        {
            get => Get(defaultValue: false);    
            set => Set(value);
        }

        public string BillingCountryDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Contact
        public string ConfirmNewCustomerEmailAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneIsMobileDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Residential / Person ID
        /// <summary>
        /// Independent of DateOfBirthHasValue_and_GreaterThanMinValue even though both concern the
        /// same date; each must be assigned explicitly.
        /// </summary>
        public bool DateOfBirth_IsGreaterThanMinValue
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DateOfBirthLongDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SocialSecurityNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Each ID flag in this group pairs with the Display string that follows it, and the flags
        /// are not checked against one another.
        /// </summary>
        public bool DriversLicenseNumberHasValue_and_ResIdTypeIsDL
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DriversLicenseNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool DriversLicenseStateHasValue_and_ResIdTypeIsDL
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DriversLicenseStateDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool PassportNumberHasValue_and_ResIdTypeIsPassport
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string PassportNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Employer Info
        public string EmployerDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string RelationshipToEmployerDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #endregion

        #region Different Meter Pickup
        /// <summary>
        /// Pickup-person fields follow; as with the other composite flags, the condition is
        /// computed by whoever sets it, not here.
        /// </summary>
        public bool DifferentPersonMeterPickup_and_CustomerClassIsPortable
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public bool DifferentPersonMeterPickupFirstOrLastNameHaveValues
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DifferentPersonMeterPickupFullNameDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupPhoneNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// A label string rather than a fixed caption, so the text beside the pickup ID number can
        /// change with the kind of ID supplied.
        /// </summary>
        public string DifferentPersonMeterPickupIdNumberLabel
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupIdNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region
        /// <summary>
        /// Authorized-user fields mirror the new customer's person and ID fields, each with its own
        /// stored flag and display string.
        /// </summary>
        public bool AddAuthorizedUser_and_CustomerClassIsResidential
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public bool AuthorizedFirstAndLastNameHaveValues
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string AuthorizedFullNameDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool AuthorizedDateOfBirthHasValue_and_IsGreaterThanMinValue
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string AuthorizedDateOfBirthDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedPhoneNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedRelationshipDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedSocialSecurityNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Pairs with AuthorizedDriversLicenseNumberDisplay; the passport flag below is stored
        /// separately, so nothing stops both being true.
        /// </summary>
        public bool AuthorizedDriversLicenseNumberHasValue_and_AuthIdTypeIsDL
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string AuthorizedDriversLicenseNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool AuthorizedDriversLicenseStateHasValue_and_AuthIdTypeIsDL
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string AuthorizedDriversLicenseStateDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool AuthorizedPassportNumberHasValue_and_AuthIdTypeIsPassport
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string AuthorizedPassportNumberDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedAddressDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedEmployerDisplay
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region 
        /// <summary>
        /// The attachment settings in this group are plain stored values; this class applies no
        /// size limit or requirement check itself.
        /// </summary>
        public bool FileAttachmentsEnabled
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string DocumentAttachmentsText
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool FileAttachmentsRequired
        {
            get => Get(defaultValue: false);
            set => Set(value);
        }

        public string FileSizeUpToDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The getter builds a new Command on each read, and the command parameter is ignored;
        /// executing it awaits Invoke with the attach-files callback and this instance.
        /// </summary>
        public ICommand AttachFilesButtonCommand
        {
            get => new Command(async item => await Invoke(_onAttachFiles, this));
        }

        /// <summary>
        /// The constructor does not assign this collection, so it holds whatever Get returns until
        /// code holding the instance sets it.
        /// </summary>
        public ObservableCollection<StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>> PendingFileItemsSource
        {
            get => Get<ObservableCollection<StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>>>();
            set => Set(value);
        }

        /// <summary>
        /// Holds validation text for the attachments section; nothing in this class sets or clears
        /// it.
        /// </summary>
        public string FileAttachmentsValidation
        {
            get => Get<string>();
            set => Set(value);
        }
        #endregion

        #region Events
        /// <summary>
        /// Both callbacks stay null when the constructor is not given them; they are passed to
        /// Invoke together with this instance.
        /// </summary>
        Func<C2MSummaryPageViewModel, Task> _onAppearing = null;
        Func<C2MSummaryPageViewModel, Task> _onAttachFiles = null;
        #endregion

        #region Constructor
        /// <summary>
        /// onCancel, onPrevious and onNext are not kept here but handed straight to the button bar,
        /// and each button shows by default unless its show flag is false.
        /// </summary>
        public C2MSummaryPageViewModel(C2MStartStopTransferProcessModel processModel,
            string processTitle = null, string pageTitle = null,
            string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null,
            Func<C2MSummaryPageViewModel, Task> onAppearing = null, Func<C2MSummaryPageViewModel, Task> onCancel = null, Func<C2MSummaryPageViewModel, Task> onPrevious = null, Func<C2MSummaryPageViewModel, Task> onNext = null,
            bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true, Func<C2MSummaryPageViewModel, Task> onAttachFiles = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;

            // The step name passed here fixes the progress bar at the confirmation step for this
            // page.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, "Confirmation", null, null, null, false);

            // Passing this while still constructing lets the button bar hold the instance for its
            // callbacks; _onAttachFiles is stored afterwards, before any button can be pressed.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MSummaryPageViewModel>(this, cancelButtonText: cancelButtonText, previousButtonText: previousButtonText, nextButtonText: nextButtonText,
                onCancel: onCancel, onPrevious: onPrevious, onNext: onNext,
                showCancelButton: showCancelButton, showPreviousButton: showPreviousButton, showNextButton: showNextButton);

            _onAttachFiles = onAttachFiles;
        }
        #endregion
        #region 
        /// <summary>
        /// As an async void override, the caller cannot await it, so the appearing event returns at
        /// the first await without waiting for the onAppearing callback to finish.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await Invoke(_onAppearing, this);        
        #endregion
    }

}
