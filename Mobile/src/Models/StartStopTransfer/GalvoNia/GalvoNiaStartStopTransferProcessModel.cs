#region

using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.GalvoNia;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using Mobile.Models.StartStopTransfer.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Models;
using Newtonsoft.Json;

#endregion

namespace Mobile.Models.StartStopTransfer.GalvoNia
{
    /// <summary>
    /// Holds all information needed for processing start and stop transfer of service
    /// </summary>
    public class GalvoNiaStartStopTransferProcessModel : IGalvoNiaStartStopTransferProcessModel, IStartStopTransferProgressBarInfo
    {
        #region Constructors

        /// <summary>
        ///     Constructor for serialization
        /// </summary>
        [JsonConstructor]
        public GalvoNiaStartStopTransferProcessModel(List<ServiceLocation> serviceLocationSearchResultsList = null, List<ServiceLocation> serviceLocationList = null, List<CalendarDateRange> excludedConnectionDates = null, List<CalendarDateRange> excludedDisconnectionDates = null, Dictionary<string, List<FileAttachmentData>> fileAttachments = null)
        {
            // Json.NET cannot create interface types. This constructor therefore takes the lists
            // as concrete ServiceLocation and CalendarDateRange items, matched to the JSON by
            // parameter name, and casts each element up to its interface. A list missing from the
            // JSON stays null here rather than becoming empty, so readers of these properties must
            // check for null.
            ServiceLocationSearchResultsList = serviceLocationSearchResultsList?.Select(x => (IServiceLocation)x).ToList();
            ServiceLocationList = serviceLocationList?.Select(x => (IServiceLocation)x).ToList();
            ExcludedConnectionDates = excludedConnectionDates?.Select(x => (ICalendarDateRange)x).ToList();
            ExcludedDisconnectionDates = excludedDisconnectionDates?.Select(x => (ICalendarDateRange)x).ToList();
            // The dictionary is stored as the same instance, not copied, so later changes the
            // caller makes to it also appear here. Null stays null.
            FileAttachments = fileAttachments;
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        ///     Current value of all form fields including hidden
        /// </summary>
        public string SerializedFormData
        {
            get;
            set;
        }

        /// <summary>
        ///     Current account number
        /// </summary>
        public string AccountNumber
        {
            get;
            set;
        }

        /// <summary>
        ///     Current billing address line one
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Mailing_Address_Line_1), ResourceType = typeof(Resource))]
        public string BillingAddressOne
        {
            get;
            set;
        }

        /// <summary>
        ///     Current billing address line two
        /// </summary>
        [Display(Name = nameof(Resource.C2M_StartStopTransfer_MailingAddressLine2), ResourceType = typeof(Resource))]
        public string BillingAddressTwo
        {
            get;
            set;
        }

        /// <summary>
        ///     Current billing city
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_City), ResourceType = typeof(Resource))]
        public string BillingCity
        {
            get;
            set;
        }

        /// <summary>
        ///     Current billing state
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_State), ResourceType = typeof(Resource))]
        public string BillingState
        {
            get;
            set;
        }

        /// <summary>
        ///     Current billing zip
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip), ResourceType = typeof(Resource))]
        public string BillingZip
        {
            get;
            set;
        }

        /// <summary>
        ///     Current address line one from start stop request
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Address_Line_1), ResourceType = typeof(Resource))]
        public string CurrentAddressOne
        {
            get;
            set;
        }

        /// <summary>
        ///     Current address line two from start stop request
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Address_Line_2), ResourceType = typeof(Resource))]
        public string CurrentAddressTwo
        {
            get;
            set;
        }

        /// <summary>
        ///     Current city from start stop request
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_City), ResourceType = typeof(Resource))]
        public string CurrentCity
        {
            get;
            set;
        }

        /// <summary>
        ///     Current state from start stop request
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_State), ResourceType = typeof(Resource))]
        public string CurrentState
        {
            get;
            set;
        }

        /// <summary>
        ///     Current zip from start stop request
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip), ResourceType = typeof(Resource))]
        public string CurrentZip
        {
            get;
            set;
        }

        /// <summary>
        ///     Forwarding address line one of customer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Mailing_Address_Line_One), ResourceType = typeof(Resource))]
        public string ForwardingAddressOne
        {
            // The forwarding fields carry [Required] whatever IsMailingSameAsServiceLocation
            // holds, so validating every property reports them even when the forwarding address is
            // not used.
            get;
            set;
        }

        /// <summary>
        ///     Forwarding address line two of customer
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Mailing_Address_Line_Two), ResourceType = typeof(Resource))]
        public string ForwardingAddressTwo
        {
            get;
            set;
        }

        /// <summary>
        ///     Forwarding billing city of customer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_City), ResourceType = typeof(Resource))]
        public string ForwardingBillingCity
        {
            get;
            set;
        }

        /// <summary>
        ///     Forwarding billing state of customer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_State), ResourceType = typeof(Resource))]
        public string ForwardingBillingState
        {
            get;
            set;
        }

        /// <summary>
        ///     Forwarding billing zip of customer
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_Zip), ResourceType = typeof(Resource))]
        public string ForwardingBillingZip
        {
            get;
            set;
        }

        /// <summary>
        ///     Is current mailing address same as current service address
        ///     True:  Then do not use forwarding address info out of this class instance
        ///     False: Then use forwarding address info out of this class instance
        /// </summary>
        [UIHint("ToggleSwitch")]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsMailingSameAsServiceLocation), ResourceType = typeof(Resource))]
        public bool IsMailingSameAsServiceLocation
        {
            get;
            set;
        }

        /// <summary>
        ///     Premise id of movein address
        /// </summary>
        public string MailingPremiseId
        {
            get;
            set;
        }

        /// <summary>
        ///     Email address
        /// </summary>
        public string EmailAddress
        {
            get;
            set;
        }

        /// <summary>
        ///     Phone number from wizard
        /// </summary>
        public string PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        ///     Connection date
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Start_Date), ResourceType = typeof(Resource))]
        [Required]
        public DateTime ConnectionDate
        {
            // DateTime is a value type and never null, so [Required] cannot fail here. An unset
            // date holds DateTime.MinValue and still passes validation.
            get;
            set;
        }

        /// <summary>
        ///     Disconnection date
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Stop_Date), ResourceType = typeof(Resource))]
        public DateTime DisconnectionDate
        {
            // As with ConnectionDate, [Required] always passes, and an unset stop date reads as
            // DateTime.MinValue.
            get;
            set;
        }

        /// <summary>
        /// Service location from the Start location search results
        /// </summary>
        public string SelectedStartServiceLocationNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Service location address from the Start location search results
        /// </summary>
        public string SelectedStartServiceLocationAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Service location from the Stop location search results
        /// </summary>
        public string SelectedStopServiceLocationNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Service location address from the Stop location search results
        /// </summary>
        public string SelectedStopServiceLocationAddress
        {
            get;
            set;
        }

        /// <summary>
        ///     Service location search results list
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_ServiceLocationSearchResultsList), ResourceType = typeof(Resource))]
        public List<IServiceLocation> ServiceLocationSearchResultsList
        {
            // When read from JSON this is filled only through the constructor. A model built in
            // code with no arguments starts with it null.
            get;
            set;
        }

        /// <summary>
        ///     Service location list
        /// </summary>
        public List<IServiceLocation> ServiceLocationList
        {
            get;
            set;
        }

        /// <summary>
        ///     Whether to go to next step or not
        /// </summary>
        public bool AdvanceStep
        {
            get;
            set;
        }

        /// <summary>
        ///     Start search request
        /// </summary>
        public bool StartSearchRequest
        {
            get;
            set;
        }

        /// <summary>
        ///     Sequence of the service step
        /// </summary>
        public StartStopTransferServiceStep StartStopTransferServiceStep
        {
            get;
            set;
        }

        /// <summary>
        ///     Currently selected service option
        /// </summary>
        public ServiceOption SelectedServiceOption
        {
            get;
            set;
        }

        /// <summary>
        ///     Customer is the owner of the Premises - used in Start &amp; Stop Search
        /// </summary>
        public bool OwnProperty
        {
            get;
            set;
        }

        /// <summary>
        ///     City - used in Start &amp; Stop Search
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_City_optional), ResourceType = typeof(Resource))]
        public string City
        {
            get;
            set;
        }

        /// <summary>
        ///     Zip Code - used in Start &amp; Stop Search
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Zip_Code), ResourceType = typeof(Resource))]
        public string ZipCode
        {
            get;
            set;
        }

        /// <summary>
        ///     Street Number - used in Start &amp; Stop Search
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_House_or_building_number), ResourceType = typeof(Resource))]
        public string StreetNumber
        {
            get;
            set;
        }

        /// <summary>
        ///     Apt Suite Number - used in Start &amp; Stop Search
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_AptSuiteNumber), ResourceType = typeof(Resource))]
        public string AptSuiteNumber
        {
            get;
            set;
        }

        /// <summary>
        ///     Text Override - used in Start &amp; Stop Search
        /// </summary>
        public string TextOverride
        {
            get;
            set;
        }

        /// <summary>
        ///     Advance to the next page as an external request for the give process
        /// </summary>
        public bool ExternalStartRequest
        {
            get;
            set;
        }

        /// <summary>
        ///     Stop search request
        /// </summary>
        public bool StopSearchRequest
        {
            get;
            set;
        }

        /// <summary>
        ///     StopRate description
        /// </summary>
        public string StopRateCodeDescription
        {
            get;
            set;
        }

        /// <summary>
        ///     StartRate description
        /// </summary>
        public string StartRateCodeDescription
        {
            get;
            set;
        }

        public bool Success
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        ///     New customer first name
        /// </summary>
        [Required]
        [Display(Name = "Customer Name")]
        public string NewCustomerFirstName
        {
            // The label is a fixed string rather than a resource key, so it shows the same text in
            // every language.
            get;
            set;
        }

        /// <summary>
        ///     New customer middle name
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Middle_Name), ResourceType = typeof(Resource))]
        public string NewCustomerMiddleName
        {
            get;
            set;
        }

        /// <summary>
        ///     New customer last name
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Last_Name), ResourceType = typeof(Resource))]
        public string NewCustomerLastName
        {
            get;
            set;
        }

        /// <summary>
        ///     New customer primary phone number
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.Global_Text_Primary_Phone_Number), ResourceType = typeof(Resource))]
        [RegularExpression(@"^\s*(?:\+?(\d{1,3}))?[-. (]*(\d{3})[-. )]*(\d{3})[-. ]*(\d{4})(?: *x(\d+))?\s*$"
            , ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_PrimaryPhoneNumber_Regex_Error), ErrorMessageResourceType = typeof(Resource))]
        [StringLength(16, MinimumLength = 10, ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_PrimaryPhoneNumber_StringLength_Error), ErrorMessageResourceType = typeof(Resource))]
        public string PrimaryPhoneNumber
        {
            // Both rules must pass. The pattern accepts an optional country code, then groups of
            // 3, 3 and 4 digits with space, dot, dash or bracket separators, and an optional " x"
            // extension. The length rule then caps the raw text at 10 to 16 characters. For
            // example, "555.123.4567 x89" is 16 characters and passes, while "+1 (555) 123-4567"
            // matches the pattern but is 17 characters and fails. A null value passes both and is
            // caught only by [Required].
            get;
            set;
        }

        /// <summary>
        ///     Is New customer primary phone number a mobile number
        /// </summary>
        [Display(Name = nameof(Resource.Models_PelveliaStartStopTransferPageForm_IsMobile), ResourceType = typeof(Resource))]
        public bool IsMobile
        {
            get;
            set;
        }

        /// <summary>
        ///     New customer email address
        /// </summary>
        [Display(Name = nameof(Resource.Global_Text_Email_Address), ResourceType = typeof(Resource))]
        [Required]
        [RegularExpression(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@(([\w]+([-\w]*[\w]+)?\.)+[a-zA-Z]+)$",
            ErrorMessage = "Please enter a valid email address.")]
        [StringLength(100, ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NewCustomerEmailAddress_StringLength_Error), ErrorMessageResourceType = typeof(Resource))]
        public string NewCustomerEmailAddress
        {
            get;
            set;
        }

        /// <summary>
        /// A plain stored flag; nothing in this class evaluates the validation attributes to set
        /// it.
        /// </summary>
        public bool IsValid
        {
            get;
            set;
        }

        /// <summary>
        ///     Driver's License State
        /// </summary>
        [Required]
        [Display(Name = nameof(Resource.C2MStartStopTransferPageForm_Drivers_License_State), ResourceType = typeof(Resource))]
        public string DriversLicenseState
        {
            get;
            set;
        }

        public bool HasStartStopFileAttachments
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from JSON only through the constructor as concrete CalendarDateRange items; null
        /// when the JSON carries no list. The same holds for ExcludedDisconnectionDates.
        /// </summary>
        public List<ICalendarDateRange> ExcludedConnectionDates
        {
            get;
            set;
        }

        public List<ICalendarDateRange> ExcludedDisconnectionDates
        {
            get;
            set;
        }

        /// <summary>
        ///     Desiding Service Type based on the initial radial selection made by user
        /// </summary>
        public string SelectedServiceType
        {
            get;
            set;
        }

        public string MeterAccessInformation
        {
            get;
            set;
        }

        public bool PaperlessBilling
        {
            get;
            set;
        }

        /// <summary>
        /// Never written to or read from JSON, so after a serialize and deserialize round trip this
        /// is always null.
        /// </summary>
        [JsonIgnore]
        public object PremiseEligibilitySelectListItems
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here keeps ProgressBarStep between zero and ProgressBarTotalSteps; whoever sets
        /// one has to keep the other consistent.
        /// </summary>
        public int ProgressBarTotalSteps
        {
            get;
            set;
        }

        public int ProgressBarStep
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same email pattern and 100-character limit as NewCustomerEmailAddress,
        /// including that field's length message, so a change to one rule should be copied to the
        /// other.
        /// </summary>
        [Display(Name = "MSP Profile Email Address")]
        [Required]
        [RegularExpression(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@(([\w]+([-\w]*[\w]+)?\.)+[a-zA-Z]+)$",
            ErrorMessage = "Please enter a valid email address.")]
        [StringLength(100, ErrorMessageResourceName = nameof(Resource.Models_PelveliaStartStopTransferPageForm_NewCustomerEmailAddress_StringLength_Error), ErrorMessageResourceType = typeof(Resource))]
        public string MSPProfileEmailAddress
        {
            get;
            set;
        }

        [Display(Name = nameof(Resource.Models_AusStartStopTransferPageForm_Comments), ResourceType = typeof(Resource))]
        public string Comments
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as object, so Json.NET writes whatever runtime type it holds, but reading it back
        /// yields a Json.NET token object rather than the original type.
        /// </summary>
        public object StartStopTransferConfiguration
        {
            get;
            set;
        }

        public bool IsAllowed
        {
            get;
            set;
        }

        public string NextButtonText
        {
            get;
            set;
        }

        public string CancelButtonText
        {
            get;
            set;
        }

        public string SelectedServicesStarting
        {
            get;
            set;
        }

        public string FileSizeMax
        {
            get;
            set;
        }
        public string[] FileExtensionsAllowed
        {
            get;
            set;
        }
        public bool FileAttachmentsEnabled
        {
            get;
            set;
        }

        public bool FileAttachmentsRequired
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here checks the attached files against FileSizeMax, FileExtensionsAllowed or
        /// FileAttachmentsRequired.
        /// </summary>
        public Dictionary<string, List<FileAttachmentData>> FileAttachments
        {
            get;
            set;
        }

        #endregion
    }
}
