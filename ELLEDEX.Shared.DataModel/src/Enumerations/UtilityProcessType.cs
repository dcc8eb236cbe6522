using System;
using ELLEDEX.Shared.DataModel.Models.DataLoader;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum UtilityProcessType : short
    {
        /// <summary>
        /// No web service loader operation
        /// </summary>
        [Name("No Web Service Loader Op")]
        NoWebServiceLoaderOp = 0,


        /// <summary>
        /// Member Data in NiscIvue format
        /// </summary>
        [Name("CIS Member in NiscIvue Format")]
        CISMemberNiscIvueFormat = 1,


        /// <summary>
        /// Service Location in NiscIvue format
        /// </summary>
        [Name("CIS Service Location in NiscIvue Format")]
        CISServiceLocationNISCEarlyFormat = 2,


        /// <summary>
        /// Billing History in NiscIvue format
        /// </summary>
        [Name("Billing History in NiscIvue Format")]
        BillingHistoryNiscIvueFormat = 3,


        /// <summary>
        /// Service Location History in NiscIvue format
        /// </summary>
        [Name("CIS Service Location History in NiscIvue Format")]
        CISServiceLocationHistoryNiscIvueFormat = 4,




        /// <summary>
        /// Revenue History in NiscIvue format
        /// </summary>
        [Obsolete("This process type is obsolete. Use a standard billing process instead.")]
        [Name("Revenue History Data in NiscIvue Format")]
        RevenueHistoryIVUE = 5,


        /// <summary>
        /// Member Data in ATS format
        /// </summary>
        [Name("CIS Member in ATS Format")]
        CISMemberATS = 6,


        /// <summary>
        /// Service Location in ATS format
        /// </summary>
        [Name("CIS Service Location in ATS Format")]
        CISServiceLocationATS = 7,


        /// <summary>
        /// Billing History in ATS format
        /// </summary>
        [Name("Billing History in ATS Format")]
        BillingHistoryATS = 8,


        /// <summary>
        /// LandisGyr Usage
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from LandisGyr CC")]
        UsageDailyLandisGyr = 9,


        /// <summary>
        /// Deprecated File type
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [Name("Depricated Usage Daily LandisGyr")]
        UsageDailyLandisEarly_NotUsed = 10, 


        /// <summary>
        /// Service Location History in NiscIvue format
        /// </summary>
        [Name("CIS Service Location History in NiscIvue Format")]
        CISServiceLocationHistoryNiscIvue = 11,


        /// <summary>
        /// Process with CustomSproc in AtsPrepayPostLoaderHm, generally no logic
        /// </summary>
        [Obsolete("This process type is obsolete. Use a standard AI process instead.")]
        [Name("Melvano Custom Sproc Loader NoOperation")]
        MelvanoCustomLoader_NoAction = 12,


        /// <summary>
        /// CIS Meter in ATS format
        /// </summary>
        [Name("Melvano Custom Sproc Loader NoOperation")]
        CISMeterATS = 13,


        /// <summary>
        /// CIS Meter in NiscIvue format
        /// </summary>
        [Name("CIS Meter in NiscIvue Format")]
        CISMeterNiscIvueFormat = 14,


        /// <summary>
        /// Usage in Twacs format
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyDataTable)]
        [Name("Usage Hourly from TWACS")]
        UsageHourlyTwacs = 15,


        /// <summary>
        /// Obsolete daily TWACS usage, value 16. It has no summary, but it keeps its daily data
        /// table source so existing entries of this type still resolve to a source shape.
        /// UsageHourlyTwacs (15), UsageDailyTwacsFromODBC (20) and UsageDailyTwacsOdbc (32) are
        /// separate members with their own values and are not aliases of this one.
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from TWACS")]
        UsageDailyTwacs = 16,


        /// <summary>
        /// Multispeak MR_CB Usage
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from Multispeak MR_CB")]
        UsageDailyMultispeakMrCb = 17,


        /// <summary>
        /// Process is used to run AI processes named during debug
        /// </summary>
        [Name("AI Debug Process")]
        AIDebugProcess = 19,


        /// <summary>
        /// Usage in Twacs format, from ODBC
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from TWACS ODBC")]
        UsageDailyTwacsFromODBC = 20,


        /// <summary>
        /// Usage in Twacs demand format, from site ODBC
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDemand)]
        [Name("Usage Daily Demand from TWACS ODBC")]
        UsageDailyTwacsDemand = 21,


        /// <summary>
        /// Usage in Cannon format, from site ODBC
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from Cannon ODBC")]
        UsageDailyCannonOdbc = 22,


        /// <summary>
        /// Aggregation of 15 minute met file, to daily usage
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyIntervalAggregate)]
        [Name("Usage Daily Aggregate from 15-Minute")]
        UsageAggregateIntervalToDaily = 26,


        /// <summary>
        /// Bill History PDF
        /// </summary>
        [Name("Billing History PDF")]
        UsageBillingHistoryPDF = 27,

        /// <summary>
        /// Usage in Cannon format, from site ODBC
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyCannon)]
        [Name("Usage Daily from Cannon ODBC")]
        UsageDailyCannonODBC = 28,


        /// <summary>
        /// Aclara/Hunt Electric, gas and water SQL Server Plus Mapping 
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [Name("Usage Daily from Cannon ODBC No Dups")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        UsageDailyCannonOdbcNoDups = 30,


        /// <summary>
        /// Usage in TWACS format, from ODBC
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
        [Name("Usage Daily from TWACS ODBC")]
        UsageDailyTwacsOdbc = 32,


        /// <summary>
        /// Prepay meter disconnect, in MM.WS, pass-through, no extra action
        /// </summary>
        [Name("Prepay Meter Disconnect NoAction in web service")]
        PrepayMeterDisconnect_NoAction = 34,
        
        
        /// <summary>
        /// Prepay meter reconnect, in MM.WS, pass-through, no extra action
        /// </summary>
        [Name("Prepay Meter Reconnect NoAction in web service")]
        PrepayMeterReconnect_NoAction = 35,


        /// <summary>
        /// Prepay payment confirmation from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Payment Confirmation with ATS")]
        PrepayPaymentTransferConfirmationWithATS = 36,


        /// <summary>
        /// Prepay payment history from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Payment History from ATS")]
        PrepayLoadPaymentHistoryFromATS = 38,


        /// <summary>
        /// Prepay flat fee from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Flat Fees from ATS")]
        PrepayLoadAccountFlatFeesFromATS = 39,


        /// <summary>
        /// Prepay tax rate from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Tax Rates from ATS")]
        PrepayLoadTaxRatesFromATS = 40,

        /// <summary>
        /// Usage 15 Minute CMEP Sensus file
        /// </summary>
        [Obsolete("This process type is obsolete.  Use processType 'UsageCMEPSensusMappedProcess' instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CmepSensus)]
        [Name("Usage 15 Minute And Other From CMEP Sensus")]
        Usage15MinuteFromCmepSensus = 41,


        /// <summary>
        /// Prepay revenue history with reconciliation balance from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Revenue History Reconciliation Balance from ATS")]
        PrepayRevenueHistoryWithReconciliationBalanceFromATS = 42,


        /// <summary>
        /// Prepay variable transactions from ATS, in MM.WS
        /// </summary>
        [Name("Prepay Variable Transactions from ATS")]
        PrepayLoadVariableTranxFromATS = 43,
        

        /// <summary>
        /// Usage 15 Minute MV90 file
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15MV90)]
        [Name("Usage 15 Minute From MV90 Lotus Print Format")]
        Usage15MinuteFromMV90LotusPrnExtract = 44,


        /// <summary>
        /// Usage in TWACS demand session format, from ODBC
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDemand)]
        [Name("Usage Daily Demand from TWACS ODBC")]
        UsageDailyDemandFromTwacsOdbc = 45,


        /// <summary>
        /// Usage in Altimus format, from site ODBC
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyAltimus)]
        [Name("Usage Daily from Altimus")]
        UsageDailyFromAltimus = 46,


        /// <summary>
        /// Member data in MM CIS format loaded from a local harris AMI system via ODBC
        /// </summary>
        [Name("CIS Member from Harris in MMCIS Format")]
        CISMemberFromHarrisInMMCIS = 47,


        /// <summary>
        /// Service Location in MM CIS format loaded from a local harris AMI system via ODBC
        /// </summary>
        [Name("CIS Service Locations from Harris in MMCIS Format")]
        CISServiceLocationFromHarrisInMMCIS = 48,


        /// <summary>
        /// Meter in MM CIS format loaded from a local harris AMI system via ODBC
        /// </summary>
        [Name("CIS Meter from Harris in MMCIS Format")]
        CISMeterFromHarrisInMMCIS = 49,

        
        /// <summary>
        /// Usage 15 Minute from Landis Gryf CMEP SFTP site
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.UsageCmepLandisGyr)]
        [Name("Usage 15 Minute From Landis Gyr CMEP")]
        Usage15MinuteFromLandisGyrCmep = 50,


        /// <summary>
        /// This process actually loads service issues, not outages, because multispeak doesnt support outages
        /// </summary>
        [Name("Report Outages To OMS With Multispeak No web service action")]
        ReportOutagesToOMSWithMultispeak = 51,


        /// <summary>
        /// Daily Usage from LandisGyr EMED SFTP site, the reads are uploaded via FTP to us and obscured, this process unobscures them and loads in the usage with Multispeak
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyEMED)]
        [Name("Usage Daily Reads from LandisGyr EMED")]
        UsageDailyReadsFromLandisGyrEMED = 52,

        
        /// <summary>
        /// Usage 15 Minute from MMReporting, meter data from Ecologic service
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15Ecologic)]
        [Name("Usage 15 Minute From Ecologic Web Service")]
        Usage15MinuteFromEcologicWebService = 59,


        /// <summary>
        /// Daily Usage from LandisGyr EMED CSV SFTP site, these reads are decoded using CSV headers and loaded instead of obfuscated reads thru Multispeak
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyEMED_CSV)]
        [Name("Usage Daily Reads from LandisGyr EMED CSV")]
        UsageDailyReadsFromLandisGyrEMEDCsv = 60,


        /// <summary>
        /// Billing History file
        /// </summary>
        [Obsolete("This process type is obsolete. Use AI Standard Billing process instead.")]
        [Name("Billing History from OBLEDEX")]
        BillingHistoryFromOBLEDEX = 61,



        /// <summary>
        /// Daily Usage from LandisGyr EMED CSV SFTP site, these reads are decoded using CSV headers and loaded instead of obfuscated reads thru Multispeak
        /// This edition ignores usage tha tis < 0 for the given day. If usage is < 0 for a usage entry that has already been saved it will set usage to 0
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyEMED_CSV)]
        [Name("Usage Daily Reads from LandisGyr EMED CSV for OBLEDEX")]
        UsageDailyReadsFromLandisGyrEMEDCsvOBLEDEX = 62,

        /// <summary>
        /// Uses the AI Standard to parse a bill history file.
        /// </summary>
        [Name("Billing History from AI Standard Format")]
        BillingHistoryFromAIStandard = 69,


        /// <summary>
        /// Transaction Data in AI Standard Format.  Records are optionally sent to external payment gateway.
        /// </summary>
        [Name("Payments in AI Payment Format")]
        PaymentsInAIPaymentFormat = 70,

        /// <summary>
        /// Usage 15 Minute CIM file generated via Landis Gyr export
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CIM)]
        [Name("Usage 15 Minute In Landis Gyr CIM Format")]
        Usage15MinuteInLandisGyrCIM = 71,


        /// <summary>
        /// Billing History text in AI Format
        /// </summary>
        [Name("Billing History Text For RRV in AI Format")]
        BillingHistoryTextForRRV = 72,


        /// <summary>
        /// Usage Daily CIM file generated via Landis Gyr export
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyCIM)]
        [Name("Usage Daily from Landis Gyr CIM File")]
        UsageDailyFromLandisGyrCIMFile = 73,

        /// <summary>
        /// Paperless Billing Upload no web service action
        /// </summary>
        [Name("Paperless Billing Upload no web service action")]
        PaperlessBillingUploadNoAction = 74,

        /// <summary>
        /// Rolling Payment File Upload no web service action
        /// </summary>
        [Name("Rolling Payment File Upload no web service action")]
        RollingPaymentFileUploadNoAction = 75,

        /// <summary>
        /// Load Balance File
        /// </summary>
        [Name("Load Balance File")]
        LoadBalanceFile = 76,

        /// <summary>
        /// Make payment to external payment gateway
        /// </summary>
        [Name("Load Payments File in CalnoRel Format")]
        LoadPaymentInCalnorelFormat = 77,

        /// <summary>
        /// Usage Daily from basic daily file
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyCSVBasicKwh)]
        [Name("Usage Daily from Basic Daily File")]
        UsageDailyFromBasicDailyFile = 78,

        /// <summary>
        /// Daily Usage from Kamstrup supplied scorecard data
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDemand)]
        [Name("Usage Daily Demand for ILEC")]
        UsageDailyDemandForILEC = 79,


        /// <summary>
        /// Usage 15 Minute For Community Solar
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15ODBCSolar)]
        [Name("Usage 15 Minute For Community Solar at WHE")]
        Usage15MinuteForCommunitySolarWHE = 82,

		/// <summary>
		/// Usage_DailyMultispeakMRByMeterWithUTC
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyDataTable)]
		[Name("Usage Daily from Multispeak by Meter with UTC")]
		UsageDailyFromMultispeakByMeterWithUTC = 83,


		/// <summary>
		/// Usage Hourly from TWACS Binning File
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyTWACSFlexibleBinningFormat)]
		[Name("Usage Hourly from TWACS Binning File")]
		UsageHourlyFromTWACSBinningFile = 84,

		/// <summary>
		/// Usage 15 Minute From Altimus for generation meters
		/// </summary>
		[Obsolete("This process type is obsolete. Use MeterUsage instead.")]
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15VeltebexGeneration)]
		[Name("Usage Veltebex Interval For Generation Meters")]
		UsageVeltebexIntervalForGenMeters = 85,




		/// <summary>
		/// Usage 15 Minute AI Standard Format with UTC
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15AIStandardIntervalUtc)]
		[Name("Usage 15 Minute AI Standard With UTC")]
		Usage15MinuteAIStandardWithUTC = 86,


        /// <summary>
        /// CIS Full AI Standard with All Columns
        /// </summary>
        [Name("CIS Full In AI Standard Format With All Columns")]
        CISFullInAIStandardFormatWithAllColumns = 87,


		/// <summary>
		/// Sproc_LoadUsageIntervalAggregateHourlyDaily
		/// </summary>
		[Obsolete("This process type is obsolete; and is not implemented.")]
		[Name("Usage Interval Aggregate To Hourly And Daily")]
		UsageIntervalAggregateToHourlyAndDaily = 88,



        /// <summary>
        /// CIS Full AI Standard from Text File
        /// </summary>
        [Name("CIS Full In AI Standard Format From Textfile")]
        CISFullAIStandardFromTextFile = 90,



		/// <summary>
		/// Usage HourlyInAIStandardUtc
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyAIStandardUtc)]
		[Name("Usage Hourly in AI Standard Format")]
		UsageHourlyInAIStandardFormat = 91,



		/// <summary>
		/// Usage 15 Minute From Itron XML
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15ItronXml)]
		[Name("Usage 15 Minute From Itron XML")]
		Usage15MinuteFromItronXML = 93,


		/// <summary>
		/// Usage 15 Minute From Harris CMEP with local time conversion
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CmepLandisGyrWithLocalizedTime)]
		[Name("Usage 15 Minute Localize Time to ServLoc")]
		Usage15MinuteLandisGyrCmepWithLocalizedTime = 94,

        /// <summary>
        /// Usage Daily from Sensus CMEP registered reads, expects calculated usage to be already available in each row
        /// </summary>
        [Obsolete("This process type is obsolete. Use MeterUsage instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailySensusCMEP_RegisteredReads)]
        [Name("Usage Daily From Sensus CMEP Registered Reads")]
        UsageDailyFromSensusCMEPRegisteredReads = 95,

		/// <summary>
		/// UsageHourlyInAIStandardFromEAtonAPI
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyAIStandardUtcClearMultiplier)]
		[Name("Usage Hourly AI Standard from EAton API")]
		UsageHourlyInAIStandardFromEAtonAPI = 96,


		/// <summary>
		/// Load Energy Markers
		/// </summary>
		[Name("Load Energy Markers")]
		LoadEnergyMarkers = 97,


		/// <summary>
		/// Usage15MinuteInAIStandardFromEAtonAPI
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15AIStandardIntervalUtcClearMultiplier)]
		[Name("Usage 15 Minute AI Standard from EAton API")]
		Usage15MinuteInAIStandardFromEAtonAPI = 98,


        /// <summary>
        /// Usage 15 Minute CSV interval history format
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15MGEIntervalHistory)]
        [Name("Usage 15 Minute MGE CSV Format")]
        Usage15MinuteMGECSVFormat = 105,


        /// <summary>
        /// CIS Full AI Standard
        /// </summary>
        [Name("CIS Full AI Standard Mapped")]
        [UtilityProcessAllowValidation]
		[WssType(typeof( CisFullWebServiceSetting<BasicSetting>) )]
        CISFullAIStandardMapped = 106,



        /// <summary>
        /// Billing History AI Standard
        /// </summary>
        [Name("Billing History AI Standard Mapped")]
        [UtilityProcessAllowValidation]
		[WssType(typeof( BillHistoryWebServiceSetting<BasicSetting>))]
        BillingHistoryAIStandardMapped = 107,


		/// <summary>
		/// Obsolete and not implemented, value 109. Value 108 has no member, so 109 directly
		/// follows BillingHistoryAIStandardMapped (107) with a gap. The next member,
		/// AIScorecardEnrollment, is explicitly 110, and the member after that takes 111
		/// implicitly.
		/// </summary>
		[Obsolete("This process type is obsolete. Process is not implemented.")]
        [Name("AI Scorecard Unenrollment")]
        AIScorecardUnenrollment = 109,


        /// <summary>
        /// AI Scorecard Enrollment.
        /// </summary>
        [Name("AI Scorecard Enrollment")]
        AIScorecardEnrollment = 110,


        /// <summary>
        /// Billing History AI Standard Format
        /// </summary>
        [Name("Billing History AI Standard Format Pushed")]
        BillingHistoryAIStandardFormatPushed,

        /// <summary>
        /// system process for ami INT-346
        /// </summary>
        [Name("AI Standard 15 Minute Mapped")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15AIStandardInterval)]
        AIStandard15MinuteMapped = 112,


        /// <summary>
        /// Process to export ValdeTo Report File
        /// </summary>
        [Name("ValdeTo Report Export")]
        ValdeToReportExport=114,


        /// <summary>
        /// Process to load CustomerBalanceOwing off the CIS_Full Data with mapping 
        /// </summary>
        [Name("Customer Balance Owing Mapped")]
        LoadCustomerBalanceOwingMapped = 115,


        /// <summary>
        /// AI Scorecard Weekly Enrollment.
        /// </summary>
        [Name("Load AI Scorecard")]
        LoadAIScorecard = 116,


        /// <summary>
        /// AI Transaction Format mapped
        /// </summary>
        [Name("AI Transactions Mapped")]
        AITransactionsMapped = 117,


        /// <summary>
        /// Usage in AI Standard Format
        /// </summary>
		[Obsolete("This process type is obsolete. Use MeterUsage Mapped process instead.")]
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyAIStandard)]
        [Name("Usage Daily AI Standard Mapped")]
        UsageDailyAIStandardMapped = 118,


        /// <summary>
        /// UsageCMEPSensusProcess
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CmepSensus)]
        [Name("Usage CMEP Sensus Mapped Process")]
        UsageCMEPSensusMappedProcess = 119,


		/// <summary>
		/// AI Usage Standard HourlyUTC with multiplier applied
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyAIStandardUtc)]
		[WssType(typeof( StandardWebServiceSetting<BasicSetting>))]
		[Name("Usage Hourly AI Standard Mapped")]
		UsageHourlyAIStandardMapped = 120,


        /// <summary>
        /// Usage Daily in AI Standard Format
        /// Same as UsageDailyAIStandard, but is called internally and not exposed for customer usage.
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyAIStandardUsage)]
        [Name("Usage Daily AI Standard Format")]
        UsageDailyAIStandardFormat = 121,


        /// <summary>
        /// Process to Generate Billing History file for Northstar
        /// </summary>
        [Name("Billing History From Northstar Local File")]
        BillingHistoryFromNorthstarLocalFile,


        /// <summary>
        /// External system provides list of preset payments to make.
        /// </summary>
        [Name("Process Scheduled Payments")]
        ScheduledPayments = 127,


        /// <summary>
        /// Scorecard Weather by Zipcode
        /// </summary>
        [Name("Scorecard Weather By Zipcode")]
        ScorecardWeatherByZipcode,


        /// <summary>
        /// Usage in MeterUsage format
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.MeterUsageAIStandard)]
        [Name("Usage In MeterUsage Format")]
        UsageInMeterUSageFormat,


        /// <summary>
        /// Program event send notification
        /// </summary>
        [WssType(typeof( StandardWebServiceSetting<BasicSetting>))]
        [Name("Program Event Send Notification")]
        ProgramEventSendNotification,


        /// <summary>
        /// Program event results
        /// </summary>
        [WssType(typeof( StandardWebServiceSetting<BasicSetting>))]
        [Name("Program Event Results")]
        ProgramEventResults,

        /// <summary>
        /// Usage LandisGyr CMEP file, mapped with localized reads
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CmepLandisGyrWithLocalizedTime)]
        [Name("Usage LandisGyr CMEP Mapped Localize Reads")]
        UsageLandisGyrCMEPLocalizeAndMapped = 132,


        /// <summary>
        /// Usage 15 Minute MV90 file
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15MV90)]
        [Name("Usage 15 Minute MV90 Lotus Print File Mapped")]
        Usage15MinuteMV90LotusPrnMapped = 133,


        /// <summary>
        /// Usage 15 Minute Itron XML mapped
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15ItronXml)]
        [Name("Usage 15 Minute Itron XML Mapped")]
        Usage15MinuteItronXMLMapped = 134,


        /// <summary>
        /// External Data Export
        /// </summary>
        [Name("External Data Export")]
        ExternalDataExport = 135,


		/// <summary>
		/// Usage 15 Minute CIM file generated via Landis Gyr export, Local file
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CIM)]
		[Name("Usage 15 Minute LandisGyr CIM Local File")]
		Usage15MinuteLandisGyrCIMLocalFile = 136,


		/// <summary>
		/// Value 137. The member name and display text are spelled exactly as shown; renaming the
		/// member changes any text that is produced from the member name, while the number stays
		/// the same. Its settings type is the transaction settings type, the same one used by
		/// StandardTransactionsBulk (199).
		/// </summary>
		[Name("TrasactionsAIStandardMapped")]
		[WssType(typeof(TransactionWebServiceSetting<BasicSetting>))]
		TrasactionsAIStandardMapped = 137,


		/// <summary>
		/// Process to read MV-90 TVA Hourly files 
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.HourlyMV90TVA)]
		[Name("Usage Hourly MV90 TVA Mapped")]
		UsageHourlyMV90TvaMapped = 138,

        /// <summary>
        /// Usage in Landis&Gyr CMEP Format
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.UsageCmepLandisGyr)]
        [Name("Usage L+G CMEP Mapped Process")]
        UsageLandisGyrCMEPMapped = 140,

		/// <summary>
		/// Usage in AI Standard MeterUsage Format
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.MeterUsageAIStandard)]
		[WssType(typeof (StandardWebServiceSetting<BasicSetting>))]
		[Name("Usage Standard AI MeterUsage Mapped")]
		UsageAiStandardMeterUsageMapped = 141,

		/// <summary>
		/// system process for ami INT-381
		/// </summary>
		[Name("AI Standard 15 Minute Mapped From Sftp With PGP")]
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15AIStandardInterval)]
        [Obsolete("Use an AI Standard 15 minute factory process")]
		AIStandard15MinuteMappedFromSftpWithPgp = 142,


        /// <summary>
        /// CIS Full AI Standard from AUS 
        /// </summary>
        [Name("CIS Full Using AI Standard From AUS")]
        CISFullAIStandardFromAUS = 143,


        /// <summary>
        /// Billing History AI Standard from AUS
        /// </summary>
        [Name("Billing History Using AI Standard From AUS")]
        BillingHistoryAIStandardFromAUS = 144,


        /// <summary>
        /// Transaction Data in AI Standard Format.  Records are optionally sent to external payment gateway.
        /// </summary>
        [Name("Load Payments File From AUS")]
        LoadPaymentsFromAUS = 145,


        /// <summary>
        /// Usage Daily reads from LandisGyr EMED, mapped
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyEMED)]
        [Name("Usage Daily Reads from LandisGyr EMED Mapped")]
        UsageDailyReadsFromLandisGyrEMEDMapped = 147,


		/// <summary>
		/// Meter Realtime Devices File
		/// </summary>
		[Name("Meter Realtime Devices File")]
		MeterRealtimeDevicesFile = 148,

		/// <summary>
		/// Transaction Utility Configuration
		/// </summary>
		[Name("Transaction Utility Configuration Mapped")]
		TransactionUtilityConfigurationMapped=149,


        /// <summary>
        /// Utility Integration Retry Queue
        /// </summary>
        [Name("Retry Queue for Utility Integrations")]
        UtilityIntegrationRetry,

		/// <summary>
		/// Threshold notifications process
		/// </summary>
		[Name("Threshold Notifications")]
		ThresholdNotifications = 151,


        /// <summary>
        /// Ledger Entry Processor
        /// </summary>
        [Name("Ledger Entry Processor")]
        LedgerEntryProcessor = 154,

        /// <summary>
        /// Usage Threshold Notifications process
        /// </summary>
        [WssType(typeof(StandardWebServiceSetting<BasicSetting>))]
        [Name("Usage Threshold Notifications")]
        UsageThresholdNotifications = 155,


        /// <summary>
        /// Demand 15 minute to daily
        /// </summary>
        [Name("Demand_15MinuteToDaily")]
        Demand15MinuteToDaily = 156,

        /// <summary>
        /// Processe Rev Hist to Ledger
        /// </summary>
        [Name("Ledger_FromRevenueHistory")]
        LedgerFromRevenuHistory = 157,


        /// <summary>
        /// Processe to export billing charts
        /// </summary>
        [Name("Billing Chart Data FTP Export")]
        BillingChartDataFTPExport = 160,


        /// <summary>
        /// Process for Sending Usage Alerts
        /// </summary>
        [Obsolete]
        [Name("Usage Summary Notifications")]
        UsageSummaryNotifications = 162,

        /// <summary>
        /// Process to open debugging for AI post processes
        /// </summary>
        [Name("AI Post Process Test")]
        TestService = 163,

        /// <summary>
        /// Process to create daily usage from hourly
        /// </summary>
        [Name("Daily From Hourly")]
        DailyFromHourly = 164,


        /// <summary>
        /// Process to Sync Portfolio Manager Benchmarking
        /// </summary>
        [Name("Portfolio Manager Update")]
        PortfolioManagerUpdate = 165,

        /// <summary>
        /// Process to Export Interval (15-minute) Data to FTP
        /// </summary>
        [Name("Interval -15 minutes- Data Export")]
        IntervalReadingFtpExport = 166,

        /// <summary>
        /// Obsolete with no message, value 167. The later lanraRenNotifiV1Thresholds (174),
        /// lanraRenNotifiV1WeeklyUsage (210) and lanraRenNotifiV1SecondaryUsers (211) each have their
        /// own value, so this number stays reserved for the obsolete entry.
        /// </summary>
        [Obsolete]
        [Name("lanraRen Notifi")]
        lanraRenNotifi = 167,

        /// <summary>
        /// Process that sends new bill notifications, value 168. It has no data source or settings
        /// attribute, so neither is defined for it here. It is separate from BillingNotifications
        /// (176).
        /// </summary>
        [Name("New Bill Notification")]
        NewBillNotification = 168,

        /// <summary>
        /// Process to calculate utility averages from meter usage
        /// </summary>
        [WssType(typeof(MeterUsageAggregateSetting))]
        [Name("Utility Averages")]
        MeterUsageAggregate = 169,

        /// <summary>
        /// Archive inactive service locations from the user database and rows in the measurements table with measurement date < 10 years
        /// </summary>
        [Name("Archive Accounts")]
        RemoveObsoleteAccounts = 170,

        /// <summary>
        /// Process to Load Program Usage Entries (such as the above average daily and monthly usage)
        /// </summary>
        [Name("Calculate Program Usage Entries")]
        CalculateProgramUsageEntries = 171,

        /// <summary>
        /// Remove inactive user accounts
        /// </summary>
        [Name("Archive Users")]
        ArchiveInactiveUsers = 172,

        /// <summary>
        /// Process to Send email with Home Energy Report
        /// </summary>
        [Name("Home Energy Report")]
        HomeEnergyReport = 173,


        /// <summary>
        /// lanraRen Notifi V1: client1, client2, client3 templates 
        /// </summary>
        [Name("lanraRen Notifi Thresholds")]
        lanraRenNotifiV1Thresholds = 174,

        /// <summary>
        /// Schedule Auto Pay Payments to be paid in next MMListener loop
        /// </summary>
        [Name("Schedule Auto Pay Payments")]
        AutoPayPayment = 175,

        /// <summary>
        /// Schedule Billing Notifications to be emailed out in next MMListener loop
        /// </summary>
        [Name("Billing Notifications")]
        BillingNotifications = 176,

        /// <summary>
        /// Check Program Eligibility using sproc
        /// </summary>
        [Name("Program Eligibility")]
        ProgramEligibility = 177,

        /// <summary>
        /// Calculate Energy Challenge Scores
        /// </summary>
        [Name("Energy Challenge")]
        EnergyChallenge = 178,

        /// <summary>
        /// Process for leak detection alerts, value 179. It is a separate member from
        /// Neptune360LeakDetection (187), and each keeps its own number.
        /// </summary>
        [Name("Leak Detection Alerts")]
        LeakDetectionAlerts = 179,

        /// <summary>
        /// System process for ami INT-381, FLEX
        /// </summary>
        [Name("CIM Flex Usage Mapped")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CimFlexibleFormat)]
        Usage15MinuteCimFlexibleFormatMapped = 180,

        /// <summary>
        /// Adjust to current balance.
        /// </summary>
        [Name("AutoPay to Current Balance")]
        AutoPaymentAdjustToCurrentBalance = 181,

        /// <summary>
        /// Usage in MeterUsage format from Vutility API.
        /// </summary>
        [Obsolete("This process type is obsolete. Use Vutility ReVu instead.")]
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.MeterUsageFromVutilitiApi)]
        [Name("Usage In MeterUsage Format From Vutility Api")]
        UsageInMeterUsageFormatFromVutiliti = 182,

        /// <summary>
        /// Process to apply meter usage data retention
        /// </summary>
        [Name("Meter Usage Data Retention")]
        MeterUsageDataRetention = 183,

        /// <summary>
        /// Program Enrollments
        /// </summary>
        [Name("Program Enrollment")]
        ProgramEnrollment = 184,

        /// <summary>
        /// Load BillingHistory from C2M file
        /// </summary>
        [Name("C2M Billing History")]
        BillingHistoryC2MFormat = 185,

        /// <summary>
        /// Process to load meter usage from Neptune 360
        /// </summary>
        [Name("Neptune 360 MeterUsage")]
        Neptune360MeterUsage = 186,


        /// <summary>
        /// Process to extract Leak Detection Alerts 
        /// </summary>
        [Name("Neptune 360 Leak Detection")]
        Neptune360LeakDetection = 187,

        /// <summary>
        /// Process to send notfications for users idle for issue databases
        /// </summary>
        [Name("Idle User Notifications")]
        IdleUserNotifications = 188,


        /// <summary>
        /// Whole Building Account Maintenance
        /// </summary>
        [Name("Whole Building Account Maintenance")]
        WholeBuildingAccountMaintenance = 189,


        /// <summary>
        /// CIS file for the customer and summary billing information
        /// </summary>
        [Name("Franklin Format Customer and Billing")]
        CustomerAndBillingFranklinFormat = 190,


        /// <summary>
        /// Customer and summary billing information, and inventory Landis&Gyr service points and meters in DBsync
        /// </summary>
        [Name("Customer Data in Landis and Gyr DBSync Format")]
        CustomerInLandisGyrDbSyncFormat = 191,
        
        /// <summary>
        /// Load Usage in 15 Minute intervals from Sensus CMEP file to meterusage table with time of use categories based on utility table config and date/time of the reading
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15CmepSensusTOU)]
        [Name("Usage CMEP Sensus TOU Mapped Process")]
        UsageCMEPSensusTouMappedProcess = 192,


        /// <summary>
        /// Process to Load Usage from landis gyr utlinet source system 
        /// </summary>
        [Name("Landis+Gyr UtiliNet MeterUsage")]
        LandisGyrUtilinet = 193,

        /// <summary>
        /// Process to track any integration log output
        /// </summary>
        [WssType(typeof(IntegrationLogAlertSetting))]
        [Name("Integration Log Alert")]
        IntegrationLogAlert = 194,

        /// <summary>
        /// Process to Load Usage from Aclara source system 
        /// </summary>
        [Name("Aclara MeterUsage")]
        AclaraMeterUsage = 195,

        /// <summary>
        /// Schedule Auto Pay Payments to be paid in parallel thread
        /// </summary>
        [WssType(typeof(ScheduledPaymentWebServiceSetting<BasicSetting>))]
        [Name("Process Scheduled Payments Parallel")]
        ScheduledPaymentsParallel = 196,

        /// <summary>
        /// Customer and summary billing information for pipeline
        /// </summary>
        [Name("Customer Data in Galsaza Format")]
        CustomerAndBillingGalsazaFormat = 197,

        /// <summary>
        /// Alert to Expiring
        /// </summary>
        [Name("Expired Credit Card Alert")]
        ExpiredCreditCardAlert = 198,


        /// <summary>
        /// Bulk standard transactions
        /// </summary>
        [WssType(typeof(TransactionWebServiceSetting<BasicSetting>))]
        [Name("Bulk Standard Transactions")]
        StandardTransactionsBulk = 199,

        /// <summary>
        /// Basic Daily file mapped process
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.DailyCSVBasicKwh)]
        [Name("Usage Daily from Basic Daily File Mapped Process")]
        UsageDailyFromBasicDailyFileMapped = 200,

        /// <summary>
        /// Usage 15 Minute AI Standard Format with UTC, mapped
        /// </summary>
        [UtilityProcessDataSourceType(UtilityProcessDataSourceType.Minute15AIStandardIntervalUtc)]
        [Name("Usage 15 Minute AI Standard With UTC Mapped")]
        Usage15MinuteAIStandardWithUTCMapped = 201,

		/// <summary>
		/// Usage ReVuApi
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.MeterUsageFromVutilitiApi)]
		[Name("Usage In MeterUsage Format From Vutility ReVu Api")]
		UsageInMeterUsageFormatFromVutilityReVu = 202,

		/// <summary>
		/// Usage Reviv api 2.0
		/// </summary>
		[UtilityProcessDataSourceType(UtilityProcessDataSourceType.MeterUsageFromRainforestApi)]
		[Name("Usage In MeterUsage Format From Rainforest Api")]
		UsageInMeterUsageFormatFromRainforest = 203,

		/// <summary>
		/// Weekly summary alert
		/// </summary>
		[Name("Weekly Summary Alert")]
		WeeklySummaryAlert = 204,

		/// <summary>
		/// Siemens EnergyIPMDMS
		/// </summary>
		[Name("Siemens EnergyIP MDMS UAv2")]
		SiemensEnergyIpUsage = 205,

		/// <summary>
		/// Whole Building Tenant Consent Expiry Notifications
		/// </summary>
		[Name("Whole Building Tenant Consent Expiry Notifications")]
		WholeBuildingTenantConsentExpiryNotifications = 206,

		/// <summary>
		/// Outage Management System : Registration 
		/// </summary>
		[Name("Outage Management System Registration")]
		OutageManagementSystemRegistration = 207,

		/// <summary>
		/// Process to truncate logs
		/// </summary>
		[Name("Log Truncation")]
		LogTruncation = 208,

		/// <summary>
		/// Error Log Alert
		/// </summary>
		[Name("Error Log Alert")]
		ErrorLogAlert = 209,


		/// <summary>
		/// lanraRen Notifi V1 Weekly Usage 
		/// </summary>
		[Name("lanraRen Notifi Weekly Usage")]
		lanraRenNotifiV1WeeklyUsage = 210,

		/// <summary>
		/// lanraRen Notifi V1: client1, client2, client3 templates 
		/// </summary>
		[Name("lanraRen Notifi Secondary Users")]
		lanraRenNotifiV1SecondaryUsers = 211,

		/// <summary>
		/// Third Party Sent Notifications
		/// </summary>
		[Name("Third Party Notifications")]
		ThirdPartyNotifications = 212,


		/// <summary>
		/// Usage load from Dominion
		/// </summary>
		[Name("Dominion MeterUsage")]
		DominionMeterUsage=213,


		/// <summary>
		/// Process Generic Notification Queue
		/// </summary>
		[Name("Notification Queue")]
		NotificationQueue = 214,

		/// <summary>
		/// Customer and summary billing information
		/// </summary>
		[Name("Customer in RentaVel Format")]
		CustomerInRentaVelFormat = 215,


		/// <summary>
		/// Populates LocationEnd Date in CIS table for close connections
		/// </summary>
		[Name("CIS Calculate Location End Dates")]
		CisCalculateLocationEndDate =216,


		/// <summary>
		/// Notification about threshold usage for realtime devices
		/// </summary>
		[Name("Usage Threshold Realtime Device Notifications")]
		UsageThresholdRealtimeDeviceNotifications =217,

		/// <summary>
		/// Load Siemens EnergyIP MDMS stream endpoint
		/// </summary>
		[Name("Siemens EnergyIP MDMS Stream")]
		SiemensEnergyIpUsageStream =218,

		/// <summary>
		/// Determine if user accounts are linked to verified or disconnected numbers
		/// </summary>
		[Name("Deactivated Number Verification")]
		DeactivatedNumbers=219,


		/// <summary>
		/// Process for abandoned CIS service locations, value 220. It has no data source or
		/// settings attribute.
		/// </summary>
		[Name("CIS ServiceLocation Abandoned")]
		CisServiceLocationAbandoned=220,

		/// <summary>
		/// Process for bill cancelations, value 221. The display text and the member name use the
		/// same spelling, and the number is what identifies the member.
		/// </summary>
		[Name("Bill Cancelations")]
		BillCancelations=221,


		/// <summary>
		/// Mapped process for the latitude and longitude of CIS service locations, value 222. The
		/// member name drops "Mapped", but the display text includes it.
		/// </summary>
		[Name("CIS ServiceLocation Lat-Lon Mapped")]
		CisServiceLocationLatLon=222,

		/// <summary>
		/// Update link between Consumers and CIS Accounts
		/// </summary>
		[Name("CIS Consumer Account Association Mapped")]
		CisConsumerAccountAssociation = 223,

		/// <summary>
		/// Mapped process for usage in Itron Common Reading Format, value 224. It carries no data
		/// source attribute, unlike the Itron XML usage members (93 and 134), which carry the Itron
		/// XML source type.
		/// </summary>
		[Name("Usage Itron Common Reading Format Mapped")]
		UsageItronCommonReadingFormatMapped = 224,

		/// <summary>
		/// Process to validate input data
		/// </summary>
		[Name("Validation Process")]
		[WssType(typeof(DataloaderValidationSettings))]
		ValidationProcess = 225,
	}
}
