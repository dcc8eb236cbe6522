using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// The source type of file/data used in the Amazon datalake ETL Process
	/// </summary>
    [Serializable()]
	public enum UtilityProcessDataSourceType
	{
		/// <summary>
		/// Undefined (Loader side)
		/// </summary>
		Undefined = 0,

		#region Minute Interval Data
		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		UsageCmepLandisGyr = 501,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15Ecologic = 502,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15TaTaPower = 503,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15CIM = 504,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15MV90 = 505,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15ODBCSolar = 506,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15CmepSensus = 507,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15PauldingGeneration = 508,

		/// <remarks>Uses the GenericVee_t energy type.</remarks>
		Minute15AIStandardIntervalUtc = 509,

		/// <summary>
		/// This is the same format with 509, but the values ignore any
		/// multiplier. This may be used for loading from MV-90 reports
		/// which already factor in the multiplier. A separate format
		/// is needed since the upstream engine doesn't provide much 
		/// granularity.
		/// </summary>
		Minute15AIStandardIntervalUtcClearMultiplier = 510,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15ItronXml = 511,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15CmepLandisGyrWithLocalizedTime = 512,

		/// <summary>
		/// For storing 15 minute interval data
		/// </summary>
		Minute15MGEIntervalHistory = 513,

		/// <remarks>Uses the GenericVee_t energy type.</remarks>
		Minute15AIStandardInterval = 514,

		/// <summary>
		/// Numbering goes up by one inside the 500 block, so a new 15-minute format takes the next
		/// free value after 516. Values of 300 or lower belong to the hourly and daily ranges and
		/// must not be reused here.
		/// </summary>
		Minute15CimFlexibleFormat = 515,
		
		///<remarks>
		///Updated version of 507 CmepSensus that includes TOU and Block usage types
		///</remarks>
		Minute15CmepSensusTOU = 516,

		/// <summary>
		/// For storing 15 minute interval data of Veltebex generation meters
		/// </summary>
		Minute15VeltebexGeneration = 517,
        #endregion

        #region Hourly Interval Data
        /// <summary>
        /// For storing hourly data in a table format
        /// </summary>
		HourlyDataTable = 301,

		/// <summary>
		/// For storing hourly data in a TWACS format
		/// </summary>
		HourlyTWACSFlexibleBinningFormat = 304,

		/// <summary>
		/// The hourly counterpart of 509. Value 306 is its variant that ignores multipliers, in the
		/// same way that 510 relates to 509.
		/// </summary>
		HourlyAIStandardUtc = 305,

		/// <summary>
		/// This is the same format with 305, but the values ignore any
		/// multiplier. This may be used for loading from MV-90 reports
		/// which already factor in the multiplier. A separate format
		/// is needed since the upstream engine doesn't provide much 
		/// granularity.
		/// </summary>
		HourlyAIStandardUtcClearMultiplier = 306,

		/// <summary>
		/// This is a file format output from an MV90 140 report.
		/// </summary>
		HourlyMV90TVA = 308,
		#endregion

		#region Daily Interval Data
        /// <summary>
        /// For storing daily data in a table format
        /// </summary>
		DailyDataTable = 101,


		/// <summary>
		/// This is a file format received post deregulation.
		/// </summary>
		DailyAltimus = 102,

		/// <summary>
		/// This is a file format received post deregulation
		/// that is a modified version of the DailyAltimus format, utilized
		/// in the solar project.
		/// </summary>
		DailyEMED = 103,

		/// <summary>
		/// This is a file format that is a CSV version of the DailyEMED.
		/// </summary>
		DailyEMED_CSV = 104,

		/// <summary>
		/// For storing daily data in a table format by aggregating interval data
		/// </summary>
		DailyIntervalAggregate = 105,

		/// <summary>
		/// This is a daily CIM file format
		/// </summary>
		DailyCIM = 106,

		/// <summary>
		/// Outputs a file intended for upload with daily data very comparable to the above CIM format
		/// </summary>
		DailyCSVBasicKwh = 107,

		/// <summary>
		/// This is a file format received from CMEP (Sensus Meter)
		/// </summary>
		DailySensusCMEP_RegisteredReads = 108,

		/// <summary>
		/// This is a commonly received file format
		/// </summary>
		DailyAIStandard = 109,

		/// <summary>
		/// This is a commonly received file format
		/// </summary>
		DailyAIStandardUsage = 110,

		/// <summary>
		/// This is a commonly received file format
		/// </summary>
		DailyDemand = 111,

		/// <summary>
		/// Daily formats use 101 and up. The hundreds digit of each value shows which region it
		/// belongs to: 1 for daily, 3 for hourly, 5 for 15-minute and 6 for meter usage.
		/// </summary>
		DailyCannon = 112,
		#endregion


		#region Meter Usage

		/// <summary>
		/// Meter-usage sources use the 600 range. Values may be stored or serialized as numbers, so
		/// renumbering an existing member would change how saved data is read.
		/// </summary>
		MeterUsageDirectToTable = 601,

		/// <summary>
		/// This adapter is used to standardize to the Ami format using
		/// the MarketManager internal "engine".
		/// </summary>
		MeterUsageAIStandard = 602,

		/// <summary>
		/// Loads meter usage from an API, not from a file. The same applies to 604 below.
		/// </summary>
		MeterUsageFromVutilitiApi = 603,

		/// <summary>
		/// This is the last value in the meter-usage range, so the next one added here would be
		/// 605.
		/// </summary>
		MeterUsageFromRainforestApi = 604,
		#endregion        
	}
}
