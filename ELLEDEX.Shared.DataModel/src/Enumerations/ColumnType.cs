/*
 * Columns of a usage table, each with a localized label key through Name and, on all but ReadDate,
 * a DownloadColumn attribute. Identifying columns such as account number, name, meter, location
 * and address pass DownloadColumn only false; measurement columns pass a UsageType or VeeType
 * together with true. Numbering is partly explicit, so a member's value depends on the nearest
 * explicit value above it.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

// ReSharper disable InconsistentNaming

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum ColumnType
    {
        [Name("Global_Text_Read_Date", typeof(Resource))]
        ReadDate = 1,

        [Name("Global_Text_Account_Number", typeof(Resource)), DownloadColumn(false)]
        AccountNumber,

        /// <summary>
        /// Name is pinned to 4, so 3 names no column and every later member counts on from 4,
        /// ending with PropertyNickname at 22.
        /// </summary>
        [Name("Global_Text_Name", typeof(Resource)), DownloadColumn(false)]
        Name = 4,

        [Name("Global_Text_Meter", typeof(Resource)), DownloadColumn(false)]
        Meter,

        [Name("Global_Text_Location", typeof(Resource)), DownloadColumn(false)]
        Location,

        [Name("Global_Text_Address", typeof(Resource)), DownloadColumn(false)]
        Address,

        /// <summary>
        /// From MeterRead through Temperature, each column passes the UsageType of its own name.
        /// </summary>
        [Name("Global_Text_Meter_Read", typeof(Resource)), DownloadColumn(UsageType.MeterRead, true)]
        MeterRead,

        [Name("Global_Text_kWh", typeof(Resource)), DownloadColumn(UsageType.Consumption, true)]
        Consumption,

        [Name("Global_Text_kW", typeof(Resource)), DownloadColumn(UsageType.Demand, true)]
        Demand,

        /// <summary>
        /// Dollar passes null key and type with true to Name instead of a resource key.
        /// </summary>
        [Name(null, null, true), DownloadColumn(UsageType.Dollar, true)]
        Dollar,

        [Name("Global_Text_kWh_Adj", typeof(Resource)), DownloadColumn(UsageType.Adjusted, true)]
        Adjusted,

        [Name("Global_Text_kVAh", typeof(Resource)), DownloadColumn(UsageType.ApparentConsumption, true)]
        ApparentConsumption,

        [Name("Global_Text_kVA", typeof(Resource)), DownloadColumn(UsageType.ApparentDemand, true)]
        ApparentDemand,

        [Name("Global_Text_kVARh", typeof(Resource)), DownloadColumn(UsageType.ReactiveConsumption, true)]
        ReactiveConsumption,

        [Name("Global_Text_kVAR", typeof(Resource)), DownloadColumn(UsageType.ReactiveDemand, true)]
        ReactiveDemand,

        [Name("Global_Text_Percent_Sign", typeof(Resource)), DownloadColumn(UsageType.PowerFactor, true)]
        PowerFactor,

        /// <summary>
        /// ConsumptionEstimated reuses the kWh label key of Consumption, and DeltaT shares the
        /// Fahrenheit key with Temperature.
        /// </summary>
        [Name("Global_Text_kWh", typeof(Resource)), DownloadColumn(UsageType.ConsumptionEstimated, true)]
        ConsumptionEstimated,
        
        [Name("Global_Text_Fahrenheit", typeof(Resource)), DownloadColumn(UsageType.DeltaT, true)]
        DeltaT,

        [Name("Global_Text_Fahrenheit", typeof(Resource)), DownloadColumn(UsageType.Temperature, true)]
        Temperature,

        /// <summary>
        /// VeeEstimatedByUtility is the only column passing a VeeType rather than a UsageType.
        /// </summary>
        [Name("Global_Text_Estimated_Indicator", typeof(Resource)), DownloadColumn(VeeType.EstimatedByUtility, true)]
        VeeEstimatedByUtility,

        /// <summary>
        /// PropertyNickname returns to the identifying pattern, passing DownloadColumn only false.
        /// </summary>
        [Name("Global_Text_Property_Name", typeof(Resource)), DownloadColumn(false)]
        PropertyNickname
    }
}
