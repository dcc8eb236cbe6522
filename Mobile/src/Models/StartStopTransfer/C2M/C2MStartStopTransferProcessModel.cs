using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Service;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.C2M;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ELLEDEX.Shared.DataModel.Models.StartStopTransfer;
using Mobile.Models.Service;
using Mobile.Models.StartStopTransfer.Shared;
using DataAnno = System.ComponentModel.DataAnnotations;

namespace Mobile.Models.StartStopTransfer.C2M
{
    /// <summary>
    /// Holds every field of the start, stop and transfer form in one flat object, with no logic
    /// beyond the constructor. The DataAnnotations attributes only take effect when a validator
    /// runs them. If the whole object is validated at once, every [Required] property is checked,
    /// including fields for options and steps the user never saw. Validating one step on its own
    /// therefore means checking only that step's members.
    /// </summary>
    public class C2MStartStopTransferProcessModel : IC2MStartStopTransferProcessModel, IStartStopTransferProgressBarInfo
    {
        #region [ Fields ]
        /// <summary>
        /// This is a public field, not a property. Json.NET reads and writes it like a property,
        /// but the DataAnnotations validator only looks at properties, so nothing on it is ever
        /// validated. The constructor never sets it, so it is null until assigned.
        /// </summary>
        public ProcessModelBindRequest Request;
        #endregion

        #region [ Constructors ]
        /// <summary>
        /// Json.NET calls this constructor when it rebuilds the model and matches each parameter to
        /// a JSON property by name. The parameters use concrete types because the properties they
        /// fill are typed by interface, and Json.NET cannot create an instance of an interface on
        /// its own. Every parameter defaults to null, so a property missing from the JSON leaves
        /// its target null instead of failing. Properties not named here are filled through their
        /// setters after construction.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public C2MStartStopTransferProcessModel(List<ServiceLocation> serviceLocationSearchResultsList = null
                                                , List<ServiceLocation> serviceLocationList = null
                                                , List<CalendarDateRange> excludedConnectionDates = null
                                                , List<CalendarDateRange> excludedDisconnectionDates = null
                                                , List<SelectListItem> countries = null
                                                , List<SelectListItem> states = null
                                                , DocumentAttachmentsProcessModel documentAttachmentsProcessModel = null
                                                , Dictionary<string, List<FileAttachmentData>> fileAttachments = null)
        {
            // Each list is rebuilt by casting its items to the interface, so the property holds a
            // new list, not the caller's. Adding to or removing from the argument afterwards does
            // not change the model. A null argument stays null and does not become an empty list,
            // so readers must check for null. For example, two search results in give a two-item
            // list out, and a null argument gives null.
            ServiceLocationSearchResultsList = serviceLocationSearchResultsList != null ? serviceLocationSearchResultsList.Select(x => (IServiceLocation)x).ToList() : null;
            // Uses the same null-preserving rebuild. ServiceLocationList and
            // ServiceLocationSearchResultsList are filled independently, so one can be null while
            // the other has items.
            ServiceLocationList = serviceLocationList != null ? serviceLocationList.Select(x => (IServiceLocation)x).ToList() : null;
            // Null and an empty list stay distinct here. Connection and disconnection exclusions
            // are kept in separate lists, so a range excluded for the start date is not excluded
            // for the stop date by this model.
            ExcludedConnectionDates = excludedConnectionDates != null ? excludedConnectionDates.Select(x => (ICalendarDateRange)x).ToList() : null;
            ExcludedDisconnectionDates = excludedDisconnectionDates != null ? excludedDisconnectionDates.Select(x => (ICalendarDateRange)x).ToList() : null;
            // Countries and States get the same cast-and-copy. Their items are exposed only as
            // ISelectListItem, so code that needs the concrete SelectListItem has to cast back.
            Countries = countries != null ? countries.Select(x => (ISelectListItem)x).ToList() : null;
            States = states != null ? states.Select(x => (ISelectListItem)x).ToList() : null;
            // Unlike the lists, these two keep the reference that was passed in. Changes the
            // caller later makes to that object or dictionary show up in the model, and the
            // reverse.
            DocumentAttachmentsProcessModel = documentAttachmentsProcessModel;
            // Null is stored as null; no empty dictionary is created when none is given.
            FileAttachments = fileAttachments;
        }
        #endregion

        /// <summary>
        /// Gets or sets the serialized form data.
        /// </summary>
        public string SerializedFormData { get; set; }

        #region [ Fields and Properties ]

        /// <summary>
        /// Gets or sets account number.
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets existing account number.
        /// </summary>
        public string ExistingAccountNumber { get; set; }

        /// <summary>
        /// Gets or sets billing address1.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Mailing_Address_Line_1), ResourceType = typeof(Resource))]
        public string BillingAddressOne { get; set; }

        /// <summary>
        /// Gets or sets billing address2.
        /// </summary>
        [Display(Name = nameof(Resource.C2M_StartStopTransfer_MailingAddressLine2), ResourceType = typeof(Resource))]        
        public string BillingAddressTwo { get; set; }

        /// <summary>
        /// Gets or sets billing city.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_City), ResourceType = typeof(Resource))]
        public string BillingCity { get; set; }

        /// <summary>
        /// Gets or sets billing state.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_State_Province), ResourceType = typeof(Resource))]
        public string BillingState { get; set; }

        /// <summary>
        /// Gets or sets billing country
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Country), ResourceType = typeof(Resource))]
        public Country? BillingCountry { get; set; }

        /// <summary>
        /// Has no validation attribute and is false until set. It does not change whether
        /// BillingCountry is required, because [Required] there is checked regardless.
        /// </summary>
        public bool EnableCountry { get; set; }

        /// <summary>
        /// Gets or sets billing code.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip), ResourceType = typeof(Resource))]
        [RegularExpression("^[0-9- ]+$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_AusStartStopTransferPageForm_ZipCode_Regex_Error))]
        [MinLength(5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_AusStartStopTransferPageForm_ZipCode_Minlength_Error))]
        [MaxLength(10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.StartStopTransfer_ZipCode_Max_Length_Error))]

        public string BillingZip { get; set; }

        #region Service Information

        #region Current Address

        /// <summary>
        /// Gets or sets current address line1
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Address_Line_1), ResourceType = typeof(Resource))]
        public string CurrentAddressOne { get; set; }


        /// <summary>
        /// Gets or sets current address line 2
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Address_Line_2), ResourceType = typeof(Resource))]
        public string CurrentAddressTwo { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_City), ResourceType = typeof(Resource))]
        public string CurrentCity { get; set; }

        /// <summary>
        /// Gets or sets state
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_State), ResourceType = typeof(Resource))]
        public string CurrentState { get; set; }

        /// <summary>
        /// Gets or sets zip code
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip), ResourceType = typeof(Resource))]
        [RegularExpression("^[0-9- ]+$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_AusStartStopTransferPageForm_ZipCode_Regex_Error))]
        [MinLength(5, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_AusStartStopTransferPageForm_ZipCode_Minlength_Error))]
        [MaxLength(10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.StartStopTransfer_ZipCode_Max_Length_Error))]

        public string CurrentZip { get; set; }

        #endregion

        #region Forwarding Address

        /// <summary>
        /// Gets or sets forwarding address line1
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Mailing_Address_Line_One), ResourceType = typeof(Resource))]
        public string ForwardingAddressOne { get; set; }


        /// <summary>
        /// Gets or sets forwarding address line 2
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Mailing_Address_Line_Two), ResourceType = typeof(Resource))]
        public string ForwardingAddressTwo { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_City), ResourceType = typeof(Resource))]
        public string ForwardingBillingCity { get; set; }

        /// <summary>
        /// Gets or sets state
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_State), ResourceType = typeof(Resource))]
        public string ForwardingBillingState { get; set; }

        /// <summary>
        /// Gets or sets zip code
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Zip), ResourceType = typeof(Resource))]
        public string ForwardingBillingZip { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets if mailing same as service location
        /// </summary>
        [UIHint("ToggleSwitch")]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsMailingSameAsServiceLocation), ResourceType = typeof(Resource))]
        public bool IsMailingSameAsServiceLocation { get; set; }

        /// <summary>
        /// Gets or sets premise id.
        /// </summary>
        public string MailingPremiseId { get; set; }

        /// <summary>
        /// Gets or sets the id (premise id) of selected service locatio
        /// </summary>
        public string MeterGroupId { get; set; }

        /// <summary>
        /// Gets or sets email address
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Unlike PrimaryPhoneNumber, this number has no format or length rule, so any text,
        /// including null, passes validation.
        /// </summary>
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Gets or sets connection date.
        /// </summary>
        [DataAnno.Display(Name = nameof(Resource.Global_Text_Start_Date), ResourceType = typeof(Resource))]
        [Required]
        public DateTime ConnectionDate { get; set; }

        /// <summary>
        /// Gets or sets disconnection date.
        /// </summary>
        [Required]
        [DataAnno.Display(Name = nameof(Resource.Global_Text_Stop_Date), ResourceType = typeof(Resource))]
        public DateTime DisconnectionDate { get; set; }

        /// <summary>
        /// Being nullable, this stays null until a date is picked, so [Required] reports a missing
        /// date of birth. ConnectionDate and DisconnectionDate, which are plain DateTime, always
        /// hold some value.
        /// </summary>
        [Required]
        [DataAnno.Display(Name = nameof(Resource.Global_Text_Date_Of_Birth), ResourceType = typeof(Resource))]
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the selected service location.
        /// </summary>
        public IServiceLocation SelectedServiceLocation { get; set; }

        /// <summary>
        /// These four strings are set separately from SelectedServiceLocation and carry no
        /// validation. Nothing here keeps the numbers and addresses matched to the selected
        /// location or to each other.
        /// </summary>
        public string SelectedStartServiceLocationNumber { get; set; }
        public string SelectedStartServiceLocationAddress { get; set; }
        /// <summary>
        /// The stop pair is independent of the start pair, so the model can hold different start
        /// and stop locations at once.
        /// </summary>
        public string SelectedStopServiceLocationNumber { get; set; }
        public string SelectedStopServiceLocationAddress { get; set; }

        /// <summary>
        /// Gets or sets the service location search results list.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_ServiceLocationSearchResultsList), ResourceType = typeof(Resource))]
        public List<IServiceLocation> ServiceLocationSearchResultsList { get; set; }

        /// <summary>
        /// Gets or sets the premise eligibility SelectItem list
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_PremiseEligibilitySelectListItems), ResourceType = typeof(Resource))]
        public object PremiseEligibilitySelectListItems { get; set; }

        /// <summary>
        /// Gets or sets service location list
        /// </summary>
        public List<IServiceLocation> ServiceLocationList { get; set; }

        /// <summary>
        /// Gets or sets whether or not to auto advance to the next step.
        /// </summary>
        public bool AdvanceStep { get; set; }

        /// <summary>
        /// Gets or sets whether or not to move to the step in which the user will stop/transfer thier service
        /// </summary>
        public bool TransferServiceInfoStopStep { get; set; }

        /// <summary>
        /// Gets or sets if a search was performed on the Search By Address Field
        /// </summary>
        public bool StartSearchRequest { get; set; }

        /// <summary>
        /// Gets or sets the service step.
        /// </summary>
        public CcbServiceStep ServiceStep { get; set; }

        /// <summary>
        /// Gets or sets the selected service option (Stop, Transfer).
        /// </summary>
        public ServiceOption SelectedServiceOption { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Gets or sets if do you own the property
        /// </summary>
        public bool OwnProperty { get; set; }

        /// <summary>
        /// Gets or sets if same business, do you own the same business
        /// </summary>
        public bool SameBill { get; set; }

        /// <summary>
        /// Gets or sets if this is a primary residence
        /// </summary>
        public bool PrimaryResidence { get; set; }

        /// <summary>
        /// Gets or sets if this is an investment property
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_InvestmentProperty), ResourceType = typeof(Resource))]
        public bool InvestmentProperty { get; set; }

        /// <summary>
        /// Gets or sets the landlord name
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_LandLordName), ResourceType = typeof(Resource))]
        [Required]
        public string LandLordName { get; set; }

        /// <summary>
        /// Gets or sets the landlord phone number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_LandLordPhone), ResourceType = typeof(Resource))]
        [RegularExpression("^\\s*(?:\\+?(\\d{1,3}))?[-. (]*(\\d{3})[-. )]*(\\d{3})[-. ]*(\\d{4})(?: *x(\\d+))?\\s*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_LandLordPhone_Regex_Error))]
        [StringLength(16, MinimumLength = 10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_LandLordPhone_StringLength_Error))]
        public string LandLordPhone { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_City_optional), ResourceType = typeof(Resource))]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the ZIP Code
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip_Code), ResourceType = typeof(Resource))]
        public string ZipCode { get; set; }

        #region Service Location

        /// <summary>
        /// Gets or sets the house or building number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_House_or_building_number), ResourceType = typeof(Resource))]
        public string StreetNumber { get; set; }

        /// <summary>
        /// Gets or sets Apt/Suite number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_AptSuiteNumber), ResourceType = typeof(Resource))]
        public string AptSuiteNumber { get; set; }

        #endregion

        /// <summary>
        /// Plain text with no validation attribute, null until set.
        /// </summary>
        public string TextOverride { get; set; }

        /// <summary>
        /// Gets or sets whether this is an external request (opposite of internal request).
        /// </summary>
        public bool ExternalStartRequest { get; set; }

        /// <summary>
        /// Gets or sets if a search was performed on the Search By Address Field
        /// </summary>
        public bool StopSearchRequest { get; set; }

        /// <summary>
        /// Gets or sets if the user wants to start a new service. Applies to both internal and external.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_AlsoStartNewService), ResourceType = typeof(Resource))]
        public bool AlsoStartNewService { get; set; }

        /// <summary>
        /// Gets or sets the rate code description of the service being stopped.
        /// </summary>
        public string StopRateCodeDescription { get; set; }

        /// <summary>
        /// Gets or sets the rate code description of the service being started.
        /// </summary>
        public string StartRateCodeDescription { get; set; }

        /// <summary>
        /// Gets or sets whether the service has returned success.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        public string ErrorMessage { get; set; }

        #region New Customer
        /// <summary>
        /// Gets or sets new customer first name.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_First_Name), ResourceType = typeof(Resource))]
        public string NewCustomerFirstName { get; set; }

        /// <summary>
        /// Gets or sets new customer middle name.
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Middle_Name), ResourceType = typeof(Resource))]
        public string NewCustomerMiddleName { get; set; }

        /// <summary>
        /// Gets or sets new customer last name.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Last_Name), ResourceType = typeof(Resource))]
        public string NewCustomerLastName { get; set; }

        /// <summary>
        /// Gets or sets company name
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Company_Name), ResourceType = typeof(Resource))]
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets employer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Employer), ResourceType = typeof(Resource))]
        public string Employer { get; set; }

        /// <summary>
        /// Gets or sets relationship to employer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_JobRole), ResourceType = typeof(Resource))]
        public string RelationshipToEmployer { get; set; }

        /// <summary>
        /// Gets or sets company website
        /// </summary>
        public string CompanyWebsite { get; set; }

        /// <summary>
        /// Gets or sets new customer SSN.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Social_Security_Number), ResourceType = typeof(Resource))]
        [StringLength(11, MinimumLength = 9, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_SSN))]
        public string SocialSecurityNumber { get; set; }

        /// <summary>
        /// Gets or sets if the new customer is residential.
        /// </summary>
        [UIHint("ToggleSwitch")]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsResidential), ResourceType = typeof(Resource))]
        public bool IsResidential { get; set; }

        /// <summary>
        /// Gets or sets whether new customer does not have an SSN.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_DoNotHaveSocialSercurityNumber), ResourceType = typeof(Resource))]
        public bool DoNotHaveSocialSercurityNumber { get; set; }

        /// <summary>
        /// Gets or sets new customer TIN.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_EIN), ResourceType = typeof(Resource))]
        [StringLength(10, MinimumLength = 9, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_EIN))]
        public string Tin { get; set; }

        /// <summary>
        /// Gets or sets new customer driver's license number.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Drivers_License_Number), ResourceType = typeof(Resource))]
        public string DriversLicenseNumber { get; set; }

        /// <summary>
        /// Gets or sets new customer state ID.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_State_ID), ResourceType = typeof(Resource))]
        public string StateId { get; set; }

        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Pin), ResourceType = typeof(Resource))]
        public string Pin { get; set; }

        /// <summary>
        /// Gets or sets new customer primary phone number.
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Primary_Phone_Number), ResourceType = typeof(Resource))]
        [RegularExpression("^\\s*(?:\\+?(\\d{1,3}))?[-. (]*(\\d{3})[-. )]*(\\d{3})[-. ]*(\\d{4})(?: *x(\\d+))?\\s*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_PrimaryPhoneNumber_Regex_Error))]
        [StringLength(16, MinimumLength = 10, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_PrimaryPhoneNumber_StringLength_Error))]
        public string PrimaryPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets if the new customer phone is mobile.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsMobile), ResourceType = typeof(Resource))]
        public bool IsMobile { get; set; }

        /// <summary>
        /// Gets or sets if a new customer is TAX exempt.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsTaxExempt), ResourceType = typeof(Resource))]
        public bool IsTaxExempt { get; set; }

        /// <summary>
        /// Gets or sets new customer NAICS code.
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NaicsCode), ResourceType = typeof(Resource))]
        [RegularExpression("^[0-9]+$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NaicsCode_Regex_Error))]
        [Required]
        public string NaicsCode { get; set; }

        /// <summary>
        /// Gets or sets new customer email address.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Email_Address), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\w!#$%&'*+\\-/=?\\^_`{|}~]+(\\.[\\w!#$%&'*+\\-/=?\\^_`{|}~]+)*@(([\\w]+([-\\w]*[\\w]+)?\\.)+[a-zA-Z]+)$", ErrorMessage = "Please enter a valid email address.")]
        [System.ComponentModel.DataAnnotations.StringLength(100, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NewCustomerEmailAddress_StringLength_Error))]
        public string NewCustomerEmailAddress { get; set; }

        /// <summary>
        /// Gets or sets confirm new customer email address.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Confirm_Email_Address), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Compare("NewCustomerEmailAddress", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerEmailAddress_Compare_Error))]
        public string ConfirmNewCustomerEmailAddress { get; set; }

        /// <summary>
        /// Gets or sets new customer password.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Password), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.RegularExpression("^((?!6 or more characters/case sensitive).|\n)*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NewCustomerPassword_Required_Error))]
        public string NewCustomerPassword { get; set; }

        /// <summary>
        /// Gets or sets confirm new customer password.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Confirm_Password), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Compare("NewCustomerPassword", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerPassword_Compare_Error))]
        public string ConfirmNewCustomerPassword { get; set; }

        /// <summary>
        /// Gets or sets secret question.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Secret_Question), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        public SecretQuestion SecretQuestion { get; set; }

        /// <summary>
        /// Gets or sets secret answer.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Resource.Global_Text_Secret_Answer), ResourceType = typeof(Resource))]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_SecretAnswer_StringLength_Error))]
        public string SecretAnswer { get; set; }

        /// <summary>
        /// Gets or sets the customer class
        /// </summary>
        public string CustomerClass { get; set; }

        /// <summary>
        /// Gets or sets new customer address city list.
        /// </summary>
        public List<string> NewCustomerAddressCityList { get; set; }

        /// <summary>
        /// Gets or sets if the form is valide
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Gets or sets the account number
        /// </summary>
        public string NewCustomerAccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer number
        /// </summary>
        public string NewCustomerCustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets if the form found a match
        /// </summary>
        public string IsMatch { get; set; }

        /// <summary>
        /// Gets or sets the comma separated string of address cites
        /// </summary>
        public string NewCustomerAddressCityString { get; set; }

        /// <summary>
        /// Gets or sets the Drivers Licence State of residence
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Drivers_License_State), ResourceType = typeof(Resource))]
        public string DriversLicenseState { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets if start and stop service location files are attached
        /// </summary>
        public bool HasStartStopFileAttachments { get; set; }

        /// <summary>
        /// Gets or sets dates excluded from start date selection
        /// </summary>
        public List<ICalendarDateRange> ExcludedConnectionDates { get; set; }

        /// <summary>
        /// Gets or sets dates excluded from stop date selection
        /// </summary>
        public List<ICalendarDateRange> ExcludedDisconnectionDates { get; set; }

        /// <summary>
        /// Gets ot sets the service type
        /// </summary>
        public string SelectedServiceType { get; set; }

        /// <summary>
        /// Gets or sets if there are dogs at the selected address
        /// </summary>
        public bool DogsAtAddress { get; set; }

        /// <summary>
        /// Gets or sets where to the meter is during service delivery
        /// </summary>
        public string MeterAccessInformation { get; set; }

        /// <summary>
        /// Gets or sets the business type
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// Gets or sets the DBA (Doing business as)
        /// </summary>
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_DBA), ResourceType = typeof(Resource))]
        [Required]
        public string DBA { get; set; }

        /// <summary>
        /// Gets or sets if the user wants paperless billing
        /// </summary>
        public bool PaperlessBilling { get; set; }

        /// <summary>
        /// Gets or sets the company phone
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Company_Phone), ResourceType = typeof(Resource))]
        [RegularExpression("^\\s*(?:\\+?(\\d{1,3}))?[-. (]*(\\d{3})[-. )]*(\\d{3})[-. ]*(\\d{4})(?: *x(\\d+))?\\s*$", ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_CompanyPhoneNumber_Regex_Error))]
        public string CompanyPhone { get; set; }

        /// <summary>
        /// Gets or sets the company fax
        /// </summary>
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Company_Fax), ResourceType = typeof(Resource))]
        [Required]
        public string CompanyFax { get; set; }

        /// <summary>
        /// Gets or sets the fire hydrant number
        /// </summary>
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Fire_Hydrant_Number), ResourceType = typeof(Resource))]
        public string FireHydrantId { get; set; }

        /// <summary>
        /// Gets or sets the fire hydrant address
        /// </summary>
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Fire_Hydrant_Address), ResourceType = typeof(Resource))]
        public string FireHydrantAddress { get; set; }

        /// <summary>
        /// Gets or sets the fire hydrant zip
        /// </summary>
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Fire_Hydrant_Zip), ResourceType = typeof(Resource))]
        public string FireHydrantZip { get; set; }

        /// <summary>
        /// Gets or sets the id type
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Id_Type), ResourceType = typeof(Resource))]
        public string ResIdType { get; set; }

        /// <summary>
        /// Gets or sets military Id
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Military_Id), ResourceType = typeof(Resource))]
        public string MilitaryId { get; set; }

        /// <summary>
        /// Gets or sets the Passport number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Passport_Number), ResourceType = typeof(Resource))]
        public string PassportNumber { get; set; }

        #region Authorized Personnel

        /// <summary>
        /// Gets or sets if "Add Authorized User" is toggled
        /// </summary>
        [UIHint("ToggleSwitch")]
        public bool AddAuthorizedUser { get; set; }    

        /// <summary>
        /// Gets or sets the first name
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_First_Name), ResourceType = typeof(Resource))]
        public string AuthorizedFirstName { get; set; }

        /// <summary>
        /// Gets or sets the middle name
        /// </summary>
        public string AuthorizedMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the last name
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Last_Name), ResourceType = typeof(Resource))]
        public string AuthorizedLastName { get; set; }

        /// <summary>
        /// Gets or sets the employer name
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Employer), ResourceType = typeof(Resource))]
        public string AuthorizedEmployer { get; set; }

        /// <summary>
        /// Gets or sets the date of birth
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Date_Of_Birth), ResourceType = typeof(Resource))]
        public DateTime? AuthorizedDateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the SSN
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Social_Security_Number), ResourceType = typeof(Resource))]
        [StringLength(11, MinimumLength = 9, ErrorMessageResourceType = typeof(Resource), ErrorMessageResourceName = nameof(Resource.StartStopTransfer_Invalid_Additional_User_SSN))]
        public string AuthorizedSocialSecurityNumber { get; set; }

        /// <summary>
        /// Gets or sets the driver's license number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Drivers_License_Number), ResourceType = typeof(Resource))]
        public string AuthorizedDriversLicenseNumber { get; set; }

        /// <summary>
        /// Gets or sets the military id
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Military_Id), ResourceType = typeof(Resource))]
        public string AuthorizedMilitaryId { get; set; }

        /// <summary>
        /// Gets or sets the passport number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Passport_Number), ResourceType = typeof(Resource))]
        public string AuthorizedPassportNumber { get; set; }

        /// <summary>
        /// Gets or sets the phone number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Phone_Number), ResourceType = typeof(Resource))]
        public string AuthorizedPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the authorized personnels id type
        /// </summary>
        public string AuthIdType { get; set; }

        /// <summary>
        /// Gets or sets the address
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Address), ResourceType = typeof(Resource))]
        public string AuthorizedAddress { get; set; }

        /// <summary>
        /// Gets or sets the relationship
        /// </summary>
        public string AuthorizedRelationship { get; set; }

        /// <summary>
        /// Gets or sets the Drivers Licence State of residence
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Drivers_License_State), ResourceType = typeof(Resource))]
        public string AuthorizedDriversLicenseState { get; set; }

        #endregion

        #region DIFFERENT PERSON MOVING IN

        /// <summary>
        /// Gets or sets yes, an mismatch exists
        /// </summary>
        [UIHint("ToggleSwitch")]
        public bool DifferentPersonMeterPickup { get; set; }

        /// <summary>
        /// gets or sets the first name
        /// </summary>
        public string DifferentPersonMeterPickupFirstName { get; set; }

        /// <summary>
        /// gets or sets the last name
        /// </summary>
        public string DifferentPersonMeterPickupLastName { get; set; }

        /// <summary>
        /// Gets or ets the identification type
        /// </summary>
        public string DiffIdType { get; set; }

        /// <summary>
        /// Gets or ets the Phone Number
        /// </summary>
        public string DifferentPersonMeterPickupPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the identification number
        /// </summary>
        public string DifferentPersonMeterPickupIdNumber { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the country selection
        /// </summary>
        public List<ISelectListItem> Countries { get; set; }
        
        /// <summary>
        /// Gets or sets the state selection
        /// </summary>
        public List<ISelectListItem> States { get; set; }
        
        /// <summary>
        /// Gets or sets the billing state abbreviation
        /// </summary>
        public string BillingStateAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets the current state abbreviation
        /// </summary>
        public string CurrentStateAbbreviation { get; set; }

        /// <summary>
        /// Typed StartStopTransferServiceStep and separate from ServiceStep, which is a
        /// CcbServiceStep. Nothing in this class keeps the two in agreement, so whoever moves the
        /// flow forward has to set the one that gets read.
        /// </summary>
        public StartStopTransferServiceStep StartStopTransferServiceStep { get; set; }

        /// <summary>
        /// The maximum file size is kept as text, not a number. Nothing here checks that it parses,
        /// so readers must handle a value that is null or not numeric.
        /// </summary>
        public string FileSizeMax { get; set; }
        /// <summary>
        /// Enabled and required are independent flags, both false by default. This class does not
        /// prevent required from being true while enabled is false.
        /// </summary>
        public bool FileAttachmentsEnabled { get; set; }
        public bool FileAttachmentsRequired { get; set; }
        /// <summary>
        /// Nullable, so null means no limit was supplied, which is not the same as a limit of 0.
        /// </summary>
        public int? FileNameLengthMax { get; set; }
        /// <summary>
        /// Held as pattern text and neither compiled nor checked here, so an invalid pattern only
        /// fails where it is used.
        /// </summary>
        public string FileNameRegex { get; set; }
        /// <summary>
        /// The allowed extensions appear twice: as one string here and as an array in
        /// FileExtensionsAllowed. They are set separately, and nothing keeps them in agreement.
        /// </summary>
        public string FileAttachmentsExtensionsAllowed { get; set; }
        /// <summary>
        /// Typed by interface, so Json.NET fills it through the concrete constructor parameter,
        /// since it cannot create the interface through this setter.
        /// </summary>
        public IDocumentAttachmentsProcessModel DocumentAttachmentsProcessModel { get; set; }

        /// <summary>
        /// Null until set; this is the array form of the extensions also held in
        /// FileAttachmentsExtensionsAllowed.
        /// </summary>
        public string[] FileExtensionsAllowed { get; set; }

        /// <summary>
        /// Each key maps to its own list of attachments. The dictionary is the one passed to the
        /// constructor, or null when none was given, so check for null before looking up a key.
        /// </summary>
        public Dictionary<string, List<FileAttachmentData>> FileAttachments { get; set; }

        /// <summary>
        /// Both progress values are plain integers with no range check. Nothing here keeps
        /// ProgressBarStep between zero and ProgressBarTotalSteps, so a total of 4 with a step of 6
        /// is stored as given.
        /// </summary>
        public int ProgressBarTotalSteps { get; set; }

        /// <summary>
        /// Set by whoever advances the form; it is not derived from ServiceStep or
        /// StartStopTransferServiceStep.
        /// </summary>
        public int ProgressBarStep { get; set; }

        /// <summary>
        /// False until set; nothing in this class computes it from other fields.
        /// </summary>
        public bool IsAllowed { get; set; }

        /// <summary>
        /// Button labels are null until set and are not looked up in the resource file the way the
        /// Display names are.
        /// </summary>
        public string NextButtonText { get; set; }
        public string CancelButtonText { get; set; }
    }

}
