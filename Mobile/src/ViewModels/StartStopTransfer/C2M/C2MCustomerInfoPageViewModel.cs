/*
 * Holds the state of one form page that collects customer details for a start, stop or transfer
 * process: company and fire-hydrant data, a second person picking up a meter, the new customer's
 * identity and contact data, an optional authorized user, and login credentials. Nearly every
 * value is a bindable property kept in the base class's Get/Set store, and most inputs pair with a
 * string property holding that input's validation message. The constructor builds a progress bar
 * and a button bar from the process model and stores the page's delegates. Appearing and changes
 * to the two ID-type selections are forwarded to those delegates, each receiving this view model,
 * so behaviour for those events comes from whoever constructs the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Mobile.Attributes;
using Mobile.Models.StartStopTransfer.C2M;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer.Controls;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    public class C2MCustomerInfoPageViewModel : ViewModelBase
    {
        /// <summary>
        /// A plain public field rather than a Get/Set property, so writing it goes through no Set
        /// call; this class itself never reads or writes it.
        /// </summary>
        public bool AlreadyRunOnce;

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

        public StartStopTransferButtonBarViewModel<C2MCustomerInfoPageViewModel> ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<C2MCustomerInfoPageViewModel>>();
            set => Set(value);
        }
        
        /// <summary>
        /// These flags are stored separately, and nothing in this class derives one from another or
        /// from the process model, so setting IsCommercial leaves IsCommercialOrPortable and
        /// IsNewOrTransfer_And_IsCommercialOrPortable unchanged and each combination has to be set
        /// on its own.
        /// </summary>
        public bool IsNewOrTransfer_And_IsCommercialOrPortable
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsPortable
        {
            get => Get(false);
            set => Set(value);
        }
        
        public bool IsNewOrDisconnect
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsNew_And_IsResidential
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsCommercial
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsCommercialOrPortable
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsExternalStartRequest
        {
            get => Get(false);
            set => Set(value);
        }

        public bool IsNew_And_IsExternalStartRequest
        {
            get => Get(false);
            set => Set(value);
        }

        public bool Utility_HasOverride_PasswordComplexity
        {
            get => Get(false);
            set => Set(value);
        }

        public string CompanyName
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Each ...Validation string sits beside the input it describes; this class never assigns
        /// any of them, so their text comes from whatever validates the page.
        /// </summary>
        public string CompanyNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyPhone
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyPhoneValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DBA
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DBAValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyFax
        {
            get => Get<string>();
            set => Set(value);
        }

        public string CompanyFaxValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NaicsCode
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NaicsCodeValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The RegularExpression attribute accepts a value only when one match covers the whole
        /// string, and lets null or empty pass; for example 123456789, 12-3456789 and 12 3456789
        /// pass, while 12-345678 (six digits after the separator) fails with the invalid-EIN
        /// message.
        /// </summary>
        [RegularExpression(@"^(\b\d{9}\b)|(\d{2}[-\s]\d{7})$", ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_EIN), ErrorMessageResourceType = typeof(Resource))]
        public string Tin
        {
            get => Get<string>();
            set => Set(value);
        }

        public string TinValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantId
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantIdValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantAddress
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantAddressValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantZip
        {
            get => Get<string>();
            set => Set(value);
        }

        public string FireHydrantZipValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Turning this toggle off does not clear the second person's fields here; their values
        /// stay in the store.
        /// </summary>
        public bool DifferentPersonMeterPickup
        {
            get => Get(false);
            set => Set(value);
        }

        /// <summary>
        /// Required rejects null, empty or whitespace-only text, and its message names the field
        /// with the Display resource text; among the second person's inputs only the first name
        /// carries this attribute, while last name, phone and ID number carry none.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.StartStopPelvelia_First_Name), ResourceType = typeof(Resource))]
        public string DifferentPersonMeterPickupFirstName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupFirstNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupLastName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupLastNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupPhoneNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupPhoneNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Choice-chip inputs come as three properties: the selected item, the items it is picked
        /// from, and a validation string; the Display attribute gives the field name from the
        /// resources for any attribute message that uses it.
        /// </summary>
        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MFinal_SelectIdType), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel DiffIdTypeSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        /// <summary>
        /// ObservableCollection sources report added or removed items to a binding themselves, so
        /// their items can be changed in place.
        /// </summary>
        public ObservableCollection<ChoiceChipItemViewModel> DiffIdTypeItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string DiffIdTypeSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupIdNumber 
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DifferentPersonMeterPickupIdNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerFirstName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerFirstNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerLastName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerLastNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Dates of birth are kept as raw strings; nothing here parses or range-checks them.
        /// </summary>
        public string DateOfBirth
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DateOfBirthValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Same whole-string rule as the EIN pattern: 123456789, 123-45-6789 and 123 45 6789 pass,
        /// and because each separator is matched on its own, 123-45 6789 passes too, while
        /// 12-345-6789 fails.
        /// </summary>
        [RegularExpression(@"^(\b\d{9}\b)|(\d{3}[-\s]\d{2}[-\s]\d{4})$", ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_SSN), ErrorMessageResourceType = typeof(Resource))]
        public string SocialSecurityNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SocialSecurityNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_AdditionalIdType), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel ResIdTypeSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            // Unlike most setters, this one hands Set a change callback, which forwards the new
            // item, together with this view model, to the delegate supplied as
            // onResIdTypeSelectedItemChanged.
            set => Set(value, onChanged: OnResIdTypeSelectedItemChanged);
        }
        /// <summary>
        /// Initialized to null as a field initializer, which runs before the constructor body, so
        /// the constructor's later assignment is the value that remains.
        /// </summary>
        private Func<C2MCustomerInfoPageViewModel, ChoiceChipItemViewModel, Task> _onResIdTypeSelectedItemChanged = null;
        private async Task OnResIdTypeSelectedItemChanged(ChoiceChipItemViewModel item) => await this.Invoke(_onResIdTypeSelectedItemChanged, this, item);

        public ObservableCollection<ChoiceChipItemViewModel> ResIdTypeItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string ResIdTypeSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The DL, military and passport flags are not touched by the ID-type setter, which only
        /// forwards the new item, so keeping them in step with ResIdTypeSelectedItem falls to the
        /// change delegate or another caller.
        /// </summary>
        public bool ResIdType_IsDLOrNotSet
        {
            get => Get(false);
            set => Set(value);
        }

        public string DriversLicenseNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DriversLicenseNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool ResIdType_IsMilitary
        {
            get => Get(false);
            set => Set(value);
        }

        public string MilitaryId
        {
            get => Get<string>();
            set => Set(value);
        }

        public string MilitaryIdValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool ResIdType_IsPassport
        {
            get => Get(false);
            set => Set(value);
        }

        public string PassportNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PassportNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Drivers_License_State), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel DriversLicenseStateSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> DriversLicenseStateItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string DriversLicenseStateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string Employer
        {
            get => Get<string>();
            set => Set(value);
        }

        public string EmployerValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MFinal_Relationship_Type_to_Account), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel AuthorizedRelationshipSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        /// <summary>
        /// List-based sources, unlike the ObservableCollection ones, raise no notice when items are
        /// added or removed, so changing a list's items in place gives a binding no
        /// collection-change notice; assigning a different list goes through Set instead.
        /// </summary>
        public List<ChoiceChipItemViewModel> AuthorizedRelationshipItemsSource
        {
            get => Get<List<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string AuthorizedRelationshipSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Turning AddAuthorizedUser off does not clear the authorized-user fields here; they keep
        /// their values.
        /// </summary>
        public bool AddAuthorizedUser
        {
            get => Get(false);
            set => Set(value);
        }

        public string AuthorizedFirstName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedFirstNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedLastName
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedLastNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedDateOfBirth
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedDateOfBirthValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedPhoneNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedPhoneNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Same SSN pattern as the customer's, with its own message for the additional user:
        /// 987-65-4321 passes and 98765432 (eight digits) fails.
        /// </summary>
        [RegularExpression(@"^(\b\d{9}\b)|(\d{3}[-\s]\d{2}[-\s]\d{4})$", ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_Additional_User_SSN), ErrorMessageResourceType = typeof(Resource))]
        public string AuthorizedSocialSecurityNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedSocialSecurityNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_AdditionalIdType), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel AuthIdTypeSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            // Mirrors ResIdTypeSelectedItem: the change callback forwards the new item to the
            // delegate supplied as onAuthIdTypeSelectedItemChanged.
            set => Set(value, onChanged: OnAuthIdTypeSelectedItemChanged);
        }

        public List<ChoiceChipItemViewModel> AuthIdTypeItemsSource
        {
            get => Get<List<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string AuthIdTypeSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// As with the customer's ID flags, the authorized user's DL, military and passport flags
        /// are not updated by AuthIdTypeSelectedItem's setter.
        /// </summary>
        public bool AuthIdType_IsDLOrNotSet
        {
            get => Get(false);
            set => Set(value);
        }

        public string AuthorizedDriversLicenseNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedDriversLicenseNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool AuthIdType_IsMilitary
        {
            get => Get(false);
            set => Set(value);
        }

        public string AuthorizedMilitaryId
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedMilitaryIdValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool AuthIdType_IsPassport
        {
            get => Get(false);
            set => Set(value);
        }

        public string AuthorizedPassportNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedPassportNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Drivers_License_State), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel AuthorizedDriversLicenseStateSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> AuthorizedDriversLicenseStateItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string AuthorizedDriversLicenseStateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedEmployer
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedEmployerValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedAddress
        {
            get => Get<string>();
            set => Set(value);
        }

        public string AuthorizedAddressValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsMobile), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel IsMobileSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public List<ChoiceChipItemViewModel> IsMobileItemsSource
        {
            get => Get<List<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string IsMobileSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerEmailAddress
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerEmailAddressValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The confirmation email and the confirmation password are separate inputs; nothing here
        /// compares them with the first entry.
        /// </summary>
        public string ConfirmNewCustomerEmailAddress
        {
            get => Get<string>();
            set => Set(value);
        }

        public string ConfirmNewCustomerEmailAddressValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerPassword
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerPasswordPlaceholder
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerPasswordValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string ConfirmNewCustomerPassword
        {
            get => Get<string>();
            set => Set(value);
        }

        public string ConfirmNewCustomerPasswordValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Secret_Question), ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel SecretQuestionSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> SecretQuestionItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string SecretQuestionSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SecretAnswer
        {
            get => Get<string>();
            set => Set(value);
        }

        public string SecretAnswerValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// processModel is dereferenced directly and not stored, so it must be non-null, and the
        /// label passed to the progress bar below is chosen once, from its values at construction.
        /// Every other argument is optional, and a null title or button text is passed on as it is.
        /// </summary>
        public C2MCustomerInfoPageViewModel(C2MStartStopTransferProcessModel processModel, string processTitle = null, string pageTitle = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null, Func<C2MCustomerInfoPageViewModel, Task> onAppearing = null, Func<C2MCustomerInfoPageViewModel, Task> onCancel = null, Func<C2MCustomerInfoPageViewModel, Task> onPrevious = null, Func<C2MCustomerInfoPageViewModel, Task> onNext = null, bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true, Func<C2MCustomerInfoPageViewModel, ChoiceChipItemViewModel, Task> onResIdTypeSelectedItemChanged = null, Func<C2MCustomerInfoPageViewModel, ChoiceChipItemViewModel, Task> onAuthIdTypeSelectedItemChanged = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            // Kept only for OnAppearing; it is not handed to the button bar.
            _onAppearing = onAppearing;

            // The first label is the customer-information text unless the option is Transfer
            // without ExternalStartRequest, in which case it is the start-service-date text.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer || processModel.ExternalStartRequest ? Resource.StartStopPelvelia_Start_Service_Customer_Information : Resource.StartStopPelvelia_Start_Service_Date, Resource.StartStopPelvelia_Moving_Service_Confirmation, Resource.StartStopPelvelia_Stop_Service_Confirmation);
            // Passes this view model as the owner and as the generic type, so the cancel, previous
            // and next delegates are typed to take C2MCustomerInfoPageViewModel; the constructor
            // keeps no copy of those three delegates and passes the show flags by name.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MCustomerInfoPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, showCancelButton: showCancelButton, showPreviousButton: showPreviousButton, showNextButton: showNextButton);

            // Assigned at the end of the body; a selection made in an object initializer at the
            // call site runs after the constructor and so already reaches these delegates.
            _onResIdTypeSelectedItemChanged = onResIdTypeSelectedItemChanged;
            _onAuthIdTypeSelectedItemChanged = onAuthIdTypeSelectedItemChanged;
        }

        /// <summary>
        /// Holds the onAppearing constructor argument.
        /// </summary>
        private Func<C2MCustomerInfoPageViewModel, Task> _onAppearing = null;
        /// <summary>
        /// Overrides the base appearing handler to await the stored delegate with this view model;
        /// being async void, it returns to the event source at its first incomplete await rather
        /// than when the delegate finishes.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await this.Invoke(_onAppearing, this);

        /// <summary>
        /// Target of AuthIdTypeSelectedItem's change callback; it awaits the stored delegate with
        /// this view model and the newly selected item.
        /// </summary>
        private async Task OnAuthIdTypeSelectedItemChanged(ChoiceChipItemViewModel item) => await this.Invoke(_onAuthIdTypeSelectedItemChanged, this, item);
        /// <summary>
        /// Declared after its first use, which is legal for fields; the null initializer still runs
        /// before the constructor assigns it.
        /// </summary>
        private Func<C2MCustomerInfoPageViewModel, ChoiceChipItemViewModel, Task> _onAuthIdTypeSelectedItemChanged = null;
    }
}
