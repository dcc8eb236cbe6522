/*
 * Numbered feature blocks, each paired through Name with a literal English display text whose
 * second argument is null. The values are explicit and not contiguous: 14, 20 to 26, 42, 43, 45 to
 * 48 and 63 have no member, so casting any of those integers gives an unnamed value. No member is
 * 0, so a default-initialised field matches none of them.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum FunctionBlock
    {
        /*as per Green Button guide doc - START */
        [Name("Common",null)]Common = 1,

        [Name("Download my Data",null)]DownloadMyData = 2,

        [Name("Connect my Data",null)]ConnectMyData = 3,

        [Name("Interval Metering",null)]IntervalMetering = 4,

        [Name("Interval Electricity Metering",null)]IntervalElectricityMetering = 5,

        [Name("Demand Electricity Metering",null)]DemandElectricityMetering = 6,

        [Name("Net Metering",null)]NetMetering = 7,

        [Name("Forward and Reverse Metering",null)]ForwardAndReverseMetering = 8,

        [Name("Register Values",null)]RegisterValues = 9,

        [Name("Gas",null)]Gas = 10,

        [Name("Water",null)]Water = 11,

        [Name("Cost of Interval Data",null)]CostOfIntervalData = 12,

        [Name("Security and Privacy Classes",null)]SecurityAndPrivacyClasses = 13,

        /// <summary>
        /// Numbering resumes at 15 after SecurityAndPrivacyClasses 13; no member takes 14.
        /// </summary>
        [Name("Usage Summary",null)]UsageSummary = 15,

        /// <summary>
        /// The member is named UsageSummaryAndCost, while its text reads Usage Summary with Cost.
        /// </summary>
        [Name("Usage Summary with Cost",null)]UsageSummaryAndCost = 16,

        [Name("Power Quality Summary",null)]PowerQualitySummary = 17,

        [Name("Multiple Usage Points",null)]MultipleUsagePoints = 18,

        [Name("Partial Update Data",null)]PartialUpdateData = 19,

        /// <summary>
        /// The values jump from 19 to 27. The members from here through
        /// ManageApplicationInformation 41 then run without further gaps.
        /// </summary>
        [Name("Usage Summary with Demands and Previous Day Attributes",null)]UsageDemandsAndPreviousDay = 27,

        [Name("Usage Summary Costs for Current Billing Period",null)]UsageCostsAndCurrentBilling = 28,

        [Name("Temperature Interval Metering",null)]TemperatureIntervalMetering = 29,

        [Name("Common User Experience",null)]CommonUserExperience = 30,

        [Name("Authorization and Authentication w/o Pre-Negotiated Scope",null)]AuthorizationWithoutScope = 31,

        [Name("Resource Level REST",null)]ResourceLevelREST = 32,

        [Name("Management REST Services",null)]ManagementRESTServices = 33,

        /// <summary>
        /// SFTPforBulk 34 and RESTforBulk 35 are separate from BulkSFTP 66 and BulkREST 67 further
        /// down, whose texts name retail customer bulk; take care to pick the right pair.
        /// </summary>
        [Name("SFTP for Bulk",null)]SFTPforBulk = 34,

        [Name("REST for Bulk",null)]RESTforBulk = 35,

        [Name("Third Party Dynamic Registration",null)]ThirdPartyDynamicRegistration = 36,

        [Name("Query Parameters",null)]QueryParameters = 37,

        [Name("On Demand Requests",null)]OnDemandRequests = 38,

        [Name("PUSH Model",null)]PUSHModel = 39,

        [Name("Offline Authorization",null)]OfflineAuthorization = 40,

        [Name("Manage ApplicationInformation Resource",null)]ManageApplicationInformation = 41,

        /// <summary>
        /// 42 and 43 are skipped before ManageAuthorization, and 45 to 48 are skipped after it.
        /// </summary>
        [Name("Manage Authorization Resource",null)]ManageAuthorization = 44,

        /// <summary>
        /// The retail customer members run from 49 to 70, skipping only 63.
        /// </summary>
        [Name("Retail Customer Management REST",null)]RetailCustomerManagementREST = 49,

        [Name("Retail Customer Resource Level REST",null)]RetailCustomerResourceREST = 50,

        [Name("Retail Customer Common",null)]RetailCustomerCommon = 51,

        [Name("Retail Customer Download My Data",null)]RetailCustomerDownloadMyData = 52,

        [Name("Retail Customer Connect My Data",null)]RetailCustomerConnectMyData = 53,

        [Name("Retail Customer Basic Information",null)]RetailCustomerBasicInformation = 54,

        [Name("Retail Customer Demographic Information",null)]RetailCustomerDemographicInformation = 55,

        [Name("Retail Customer Billing Information",null)]RetailCustomerBillingInformation = 56,

        [Name("Retail Customer AccountAgreement Information",null)]RetailCustomerAccountAgreementInformation = 57,

        /// <summary>
        /// The member names for 58 and 59 drop the word Information, which their texts still carry.
        /// </summary>
        [Name("Retail Customer ServiceLocation Information",null)]RetailCustomerServiceLocation = 58,

        [Name("Retail Customer ServiceSupplier Information",null)]RetailCustomerServiceSupplier = 59,

        [Name("Retail Customer Meter Information",null)]RetailCustomerMeterInformation = 60,

        [Name("Retail Customer EndDevice Information",null)]RetailCustomerEndDeviceInformation = 61,

        /// <summary>
        /// The text spells ProgramDateIdMappings, while the member name writes IDMappings in
        /// capitals.
        /// </summary>
        [Name("Retail Customer ProgramDateIdMappings Information",null)]RetailCustomerProgramDateIDMappings = 62,

        /// <summary>
        /// Value 63 is unused; numbering picks up again at 64.
        /// </summary>
        [Name("Retail Customer Security and Privacy",null)]RetailCustomerSecurityAndPrivacy = 64,

        [Name("Retail Customer Authorization and Authentication w/o Pre-Negotiated Scope",null)]RetailCustomerAuthorization = 65,

        [Name("SFTP for Retail Customer Bulk",null)]BulkSFTP = 66,

        [Name("REST for Retail Customer Bulk",null)]BulkREST = 67,

        [Name("Retail Customer Query Parameters",null)]RetailCustomerQueryParams = 68,

        [Name("Retail Customer PUSH Model",null)]RetailCustomerPUSH = 69,

        /// <summary>
        /// This is the last member, at 70. A new block needs a value not already listed, because
        /// duplicate values would make two members compare equal.
        /// </summary>
        [Name("Retail Customer Offline Authorization",null)]RetailCustomerOffline = 70
        /*as per Green Button guide doc - END*/
    }
}
