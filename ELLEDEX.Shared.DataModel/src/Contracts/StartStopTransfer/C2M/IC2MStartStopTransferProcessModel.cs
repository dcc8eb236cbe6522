/*
 * Holds the whole state of a stepped start, stop or transfer service form. It covers serialized
 * form data, account numbers, billing, current and forwarding addresses, connection and
 * disconnection dates, service location choices and search results, step and option enums,
 * identity fields for a new customer, an authorized user and a meter pickup person, select lists,
 * file attachment settings and progress counters. Success and ErrorMessage sit among the input
 * fields, so results travel in the same object as the data they came from.
 */
using ELLEDEX.Shared.DataModel.Contracts.Service;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.C2M
{
    public interface IC2MStartStopTransferProcessModel
    {
        /// <summary>
        /// The raw form data as one string, held apart from the typed fields below.
        /// </summary>
        string SerializedFormData { get; set; }
        string AccountNumber { get; set; }
        string ExistingAccountNumber { get; set; }
        string BillingAddressOne { get; set; }
        string BillingAddressTwo { get; set; }
        string BillingCity { get; set; }
        string BillingState { get; set; }
        /// <summary>
        /// Nullable, so a missing country can be recorded; EnableCountry is a separate flag and
        /// nothing here links the two.
        /// </summary>
        Country? BillingCountry { get; set; }
        bool EnableCountry { get; set; }
        string BillingZip { get; set; }
        /// <summary>
        /// The current address mirrors the billing set but has no country field.
        /// </summary>
        string CurrentAddressOne { get; set; }
        string CurrentAddressTwo { get; set; }
        string CurrentCity { get; set; }
        string CurrentState { get; set; }
        string CurrentZip { get; set; }
        /// <summary>
        /// Forwarding street lines are named ForwardingAddress, while city, state and zip carry a
        /// ForwardingBilling prefix.
        /// </summary>
        string ForwardingAddressOne { get; set; }
        string ForwardingAddressTwo { get; set; }
        string ForwardingBillingCity { get; set; }
        string ForwardingBillingState { get; set; }
        string ForwardingBillingZip { get; set; }
        bool IsMailingSameAsServiceLocation { get; set; }
        string MailingPremiseId { get; set; }
        string MeterGroupId { get; set; }
        string EmailAddress { get; set; }
        string PhoneNumber { get; set; }
        /// <summary>
        /// Unlike DateOfBirth, both service dates are non-nullable DateTime, so an unset date
        /// cannot be detected by checking for null.
        /// </summary>
        DateTime ConnectionDate { get; set; }
        DateTime DisconnectionDate { get; set; }
        DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// The selected location is a single IServiceLocation, while start and stop selections are
        /// kept below as separate number and address strings.
        /// </summary>
        IServiceLocation SelectedServiceLocation { get; set; }
        string SelectedStartServiceLocationNumber { get; set; }
        string SelectedStartServiceLocationAddress { get; set; }
        string SelectedStopServiceLocationNumber { get; set; }
        string SelectedStopServiceLocationAddress { get; set; }
        List<IServiceLocation> ServiceLocationSearchResultsList { get; set; }
        /// <summary>
        /// Typed as object, so readers must know the runtime type before they can use it.
        /// </summary>
        object PremiseEligibilitySelectListItems { get; set; }
        List<IServiceLocation> ServiceLocationList { get; set; }
        bool AdvanceStep { get; set; }
        bool TransferServiceInfoStopStep { get; set; }
        bool StartSearchRequest { get; set; }
        /// <summary>
        /// CcbServiceStep here and StartStopTransferServiceStep further down are two separate step
        /// enums on the same model.
        /// </summary>
        CcbServiceStep ServiceStep { get; set; }
        ServiceOption SelectedServiceOption { get; set; }
        bool OwnProperty { get; set; }
        bool SameBill { get; set; }
        bool PrimaryResidence { get; set; }
        bool InvestmentProperty { get; set; }
        string LandLordName { get; set; }
        string LandLordPhone { get; set; }
        /// <summary>
        /// Search address fields for city, zip, street number and apartment or suite, separate from
        /// the billing and current sets.
        /// </summary>
        string City { get; set; }
        string ZipCode { get; set; }
        string StreetNumber { get; set; }
        string AptSuiteNumber { get; set; }
        string TextOverride { get; set; }
        bool ExternalStartRequest { get; set; }
        bool StopSearchRequest { get; set; }
        bool AlsoStartNewService { get; set; }
        string StopRateCodeDescription { get; set; }
        string StartRateCodeDescription { get; set; }
        bool Success { get; set; }
        string ErrorMessage { get; set; }
        string NewCustomerFirstName { get; set; }
        string NewCustomerMiddleName { get; set; }
        string NewCustomerLastName { get; set; }
        string CompanyName { get; set; }
        string Employer { get; set; }
        string RelationshipToEmployer { get; set; }
        string CompanyWebsite { get; set; }
        string SocialSecurityNumber { get; set; }
        bool IsResidential { get; set; }
        bool DoNotHaveSocialSercurityNumber { get; set; }
        string Tin { get; set; }
        string DriversLicenseNumber { get; set; }
        string StateId { get; set; }
        string Pin { get; set; }
        string PrimaryPhoneNumber { get; set; }
        bool IsMobile { get; set; }
        bool IsTaxExempt { get; set; }
        string NaicsCode { get; set; }
        string NewCustomerEmailAddress { get; set; }
        /// <summary>
        /// Email and password each have a confirm field; the interface does not compare them.
        /// </summary>
        string ConfirmNewCustomerEmailAddress { get; set; }
        string NewCustomerPassword { get; set; }
        string ConfirmNewCustomerPassword { get; set; }
        SecretQuestion SecretQuestion { get; set; }
        string SecretAnswer { get; set; }
        string CustomerClass { get; set; }
        /// <summary>
        /// City choices come as a list, while NewCustomerAddressCityString holds a single string
        /// form.
        /// </summary>
        List<string> NewCustomerAddressCityList { get; set; }
        bool IsValid { get; set; }
        string NewCustomerAccountNumber { get; set; }
        string NewCustomerCustomerNumber { get; set; }
        /// <summary>
        /// A string, unlike the bool IsValid above.
        /// </summary>
        string IsMatch { get; set; }
        string NewCustomerAddressCityString { get; set; }
        string DriversLicenseState { get; set; }
        bool HasStartStopFileAttachments { get; set; }
        /// <summary>
        /// Each excluded range carries non-nullable start and end DateTime values, kept separately
        /// for connection and for disconnection.
        /// </summary>
        List<ICalendarDateRange> ExcludedConnectionDates { get; set; }
        List<ICalendarDateRange> ExcludedDisconnectionDates { get; set; }
        string SelectedServiceType { get; set; }
        bool DogsAtAddress { get; set; }
        string MeterAccessInformation { get; set; }
        string BusinessType { get; set; }
        string DBA { get; set; }
        bool PaperlessBilling { get; set; }
        string CompanyPhone { get; set; }
        string CompanyFax { get; set; }
        string FireHydrantId { get; set; }
        string FireHydrantAddress { get; set; }
        string FireHydrantZip { get; set; }
        /// <summary>
        /// ResIdType, AuthIdType and DiffIdType are strings that pick an id type for the customer,
        /// the authorized user and the pickup person, and each has matching id number fields.
        /// </summary>
        string ResIdType { get; set; }
        string MilitaryId { get; set; }
        string PassportNumber { get; set; }
        /// <summary>
        /// A plain flag; nothing in the interface ties the Authorized fields below to it.
        /// </summary>
        bool AddAuthorizedUser { get; set; }
        string AuthorizedFirstName { get; set; }
        string AuthorizedMiddleName { get; set; }
        string AuthorizedLastName { get; set; }
        string AuthorizedEmployer { get; set; }
        DateTime? AuthorizedDateOfBirth { get; set; }
        string AuthorizedSocialSecurityNumber { get; set; }
        string AuthorizedDriversLicenseNumber { get; set; }
        string AuthorizedMilitaryId { get; set; }
        string AuthorizedPassportNumber { get; set; }
        string AuthorizedPhoneNumber { get; set; }
        string AuthIdType { get; set; }
        string AuthorizedAddress { get; set; }
        string AuthorizedRelationship { get; set; }
        string AuthorizedDriversLicenseState { get; set; }
        /// <summary>
        /// Likewise a plain flag beside the pickup person's name, id and phone fields.
        /// </summary>
        bool DifferentPersonMeterPickup { get; set; }
        string DifferentPersonMeterPickupFirstName { get; set; }
        string DifferentPersonMeterPickupLastName { get; set; }
        string DiffIdType { get; set; }
        string DifferentPersonMeterPickupPhoneNumber { get; set; }
        string DifferentPersonMeterPickupIdNumber { get; set; }
        /// <summary>
        /// Country and state choices as ISelectListItem lists, with state abbreviations held as
        /// separate strings.
        /// </summary>
        List<ISelectListItem> Countries { get; set; }
        List<ISelectListItem> States { get; set; }
        string BillingStateAbbreviation { get; set; }
        string CurrentStateAbbreviation { get; set; }
        StartStopTransferServiceStep StartStopTransferServiceStep { get; set; }
        /// <summary>
        /// File settings appear both as flat properties and inside DocumentAttachmentsProcessModel;
        /// allowed extensions exist both as a string and as a string array.
        /// </summary>
        string FileSizeMax { get; set; }
        bool FileAttachmentsEnabled { get; set; }
        bool FileAttachmentsRequired { get; set; }
        int? FileNameLengthMax { get; set; }
        string FileNameRegex { get; set; }
        string FileAttachmentsExtensionsAllowed { get; set; }
        IDocumentAttachmentsProcessModel DocumentAttachmentsProcessModel { get; set; }
        string[] FileExtensionsAllowed { get; set; }
        /// <summary>
        /// Attachments are keyed by string, and each key holds a list of FileAttachmentData.
        /// </summary>
        Dictionary<string, List<FileAttachmentData>> FileAttachments { get; set; }
        /// <summary>
        /// IStartStopTransferProgressBarInfo carries the same pair of int counters together with
        /// the selected service option.
        /// </summary>
        int ProgressBarTotalSteps { get; set; }
        int ProgressBarStep { get; set; }
        bool IsAllowed { get; set; }
        string NextButtonText { get; set; }
        string CancelButtonText { get; set; }
    }
}
