/*
 * Declares a read-write property set for a start, stop and transfer form model, covering billing,
 * current and forwarding addresses, contact details, chosen dates and service locations, search
 * inputs, a response outcome, progress counters, button texts and file attachments. The interface
 * has no methods, so an implementer decides how values are stored and when they are filled. Step
 * tracking spreads over the StartStopTransferServiceStep enum, the AdvanceStep flag and the
 * ProgressBarStep and ProgressBarTotalSteps counters, and the interface itself enforces no link
 * between them.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.GalvoNia
{
    /// <summary>
    /// This is a galvonia specific transfer move model
    /// </summary>
    public interface IGalvoNiaStartStopTransferProcessModel
    {
        /// <summary>
        /// A plain string, so the serialization format and its round trip are left to the
        /// implementer.
        /// </summary>
        string SerializedFormData { get; set; }
        // Billing info
        string AccountNumber { get; set; }
        string BillingAddressOne { get; set; }
        string BillingAddressTwo { get; set; }
        string BillingCity { get; set; }
        string BillingState { get; set; }
        string BillingZip { get; set; }
        // Current Info
        string CurrentAddressOne { get; set; }
        string CurrentAddressTwo { get; set; }
        string CurrentCity { get; set; }
        string CurrentState { get; set; }
        string CurrentZip { get; set; }
        
        // Forwarding Info
        string ForwardingAddressOne { get; set; }
        string ForwardingAddressTwo { get; set; }
        string ForwardingBillingCity { get; set; }
        string ForwardingBillingState { get; set; }
        string ForwardingBillingZip { get; set; }
        /// <summary>
        /// Nothing in the interface ties this flag to the forwarding address fields or to
        /// MailingPremiseId, so an implementer or caller must keep them consistent.
        /// </summary>
        bool IsMailingSameAsServiceLocation { get; set; }
        string MailingPremiseId { get; set; }
        
        // Contact info
        string EmailAddress { get; set; }
        string PhoneNumber { get; set; }
        // Service Times
        DateTime ConnectionDate { get; set; }
        /// <summary>
        /// Both service dates are non-nullable DateTime, so "no date" cannot be null and has to be
        /// represented by a value such as default(DateTime).
        /// </summary>
        DateTime DisconnectionDate { get; set; }
        string SelectedStartServiceLocationNumber { get; set; }
        string SelectedStartServiceLocationAddress { get; set; }
        string SelectedStopServiceLocationNumber { get; set; }
        string SelectedStopServiceLocationAddress { get; set; }
        /// <summary>
        /// These lists are reference types, so an implementation that never initializes them
        /// returns null.
        /// </summary>
        List<IServiceLocation> ServiceLocationSearchResultsList { get; set; }
        List<IServiceLocation> ServiceLocationList { get; set; }
        bool AdvanceStep { get; set; }
        bool StartSearchRequest { get; set; }
        // Service Enums
        StartStopTransferServiceStep StartStopTransferServiceStep { get; set; }
        ServiceOption SelectedServiceOption { get; set; }

        // Search Parameters
        bool OwnProperty { get; set; }
        string City { get; set; }
        string ZipCode { get; set; }
        string StreetNumber { get; set; }
        string AptSuiteNumber { get; set; }

        string TextOverride { get; set; }
        bool ExternalStartRequest { get; set; }
        bool StopSearchRequest { get; set; }
        string StopRateCodeDescription { get; set; }
        string StartRateCodeDescription { get; set; }
        // SF response
        bool Success { get; set; }
        string ErrorMessage { get; set; }
        string NewCustomerFirstName { get; set; }
        string NewCustomerMiddleName { get; set; }
        string NewCustomerLastName { get; set; }
        string PrimaryPhoneNumber { get; set; }
        bool IsMobile { get; set; }
        string NewCustomerEmailAddress { get; set; }
        bool IsValid { get; set; }

        string DriversLicenseState { get; set; }

        bool HasStartStopFileAttachments { get; set; }
        /// <summary>
        /// Excluded ranges are kept separately for connection and disconnection, matching the two
        /// date properties.
        /// </summary>
        List<ICalendarDateRange> ExcludedConnectionDates { get; set; }
        List<ICalendarDateRange> ExcludedDisconnectionDates { get; set; }
        string SelectedServiceType { get; set; }
        string MeterAccessInformation { get; set; }
        bool PaperlessBilling { get; set; }
        /// <summary>
        /// Typed as object, as is StartStopTransferConfiguration, so callers must cast to the
        /// concrete type they expect.
        /// </summary>
        object PremiseEligibilitySelectListItems { get; set; }
        /// <summary>
        /// Nothing here keeps ProgressBarStep within 0 to ProgressBarTotalSteps, so implementers
        /// and callers must hold that range.
        /// </summary>
        int ProgressBarTotalSteps { get; set; }
        int ProgressBarStep { get; set; }
        string MSPProfileEmailAddress { get; set; }
        string Comments { get; set; }
        object StartStopTransferConfiguration { get; set; }
        bool IsAllowed { get; set; }
        string NextButtonText { get; set; }
        string CancelButtonText { get; set; }
        string SelectedServicesStarting { get; set; }
        /// <summary>
        /// A string rather than a number, so any size check must parse it first.
        /// </summary>
        string FileSizeMax { get; set; }
        string[] FileExtensionsAllowed { get; set; }
        bool FileAttachmentsEnabled { get; set; }
        bool FileAttachmentsRequired { get; set; }

        /// <summary>
        /// Groups FileAttachmentData lists under string keys; unless the implementer supplies a
        /// comparer, lookups use the default case-sensitive string comparison.
        /// </summary>
        Dictionary<string, List<FileAttachmentData>> FileAttachments { get; set; }        
    }
}
