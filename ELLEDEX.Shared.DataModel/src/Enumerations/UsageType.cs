using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Identifies which type of statistic a usage instance is representing.
    /// Common examples include Consumption and Demand, but more rare statistics such as
    /// Reactive Consumption and Power Factor may also be represented with this enumeration.
    /// </summary>
    [Serializable]
    public enum UsageType : byte
    {
        // Display not required.
        [NoDisplay]
        MeterRead = 0,

        /// <summary>
        /// N0 rounds consumption to whole numbers with group separators, for example 1234.6 shows
        /// as 1,235.
        /// </summary>
        [DisplayFormat("{0:N0}")]
        [Name("Enum_UsageType_Consumption", typeof(Resource), false)]
        [Abbreviation("Global_Text_kWh", typeof(Resource), false)]
        Consumption = 1,

        [Name("Enum_UsageType_Demand", typeof(Resource), false)]
        [Abbreviation("Global_Text_kW", typeof(Resource), false)]
        Demand = 2,

        /// <summary>
        /// Currency format follows the current culture, while the literal "$" abbreviation does
        /// not.
        /// </summary>
        [DisplayFormat("{0:C}")]
        [Abbreviation("$", null, false)]
        Dollar = 3,

        [Name("Enum_UsageType_Adjusted", typeof(Resource), false)]
        [Abbreviation("Global_Text_kWh_Adj", typeof(Resource), false)]
        Adjusted = 4,

        [Name("Enum_UsageType_Apparent_Consumption", typeof(Resource), false)]
        [Abbreviation("Global_Text_kVAh", typeof(Resource), false)]
        ApparentConsumption = 5,

        [Name("Enum_UsageType_Apparent_Demand", typeof(Resource), false)]
        [Abbreviation("Global_Text_kVA", typeof(Resource), false)]
        ApparentDemand = 6,

        [Name("Enum_UsageType_Reactive_Consumption", typeof(Resource), false)]
        [Abbreviation("Global_Text_kVARh", typeof(Resource), false)]
        ReactiveConsumption = 7,

        [Name("Enum_UsageType_Reactive_Demand", typeof(Resource), false)]
        [Abbreviation("Global_Text_kVAR", typeof(Resource), false)]
        ReactiveDemand = 8,

        /// <summary>
        /// The percent sign abbreviation assumes the value is already scaled to a percentage.
        /// </summary>
        [Name("Enum_UsageType_Power_Factor", typeof(Resource), false)]
        [Abbreviation("Global_Text_Percent_Sign", typeof(Resource), false)]
        PowerFactor = 9,

        /// <summary>
        /// Shares the kWh abbreviation with Consumption, but it is hidden from display.
        /// </summary>
        [NoDisplay]
        [Name("Enum_UsageType_Estimated_Consumption", typeof(Resource), false)]
        [Abbreviation("Global_Text_kWh", typeof(Resource), false)]
        ConsumptionEstimated = 10,

        // Display not required.
        [NoDisplay]
        MeterReadCorrected = 11,

        /// <summary>
        /// Both DeltaT and Temperature are labelled in Fahrenheit, so values are expected in that
        /// unit with no conversion here.
        /// </summary>
        [Name("Enum_UsageType_DeltaT", typeof(Resource), false)]
        [Abbreviation("Global_Text_Fahrenheit", typeof(Resource), false)]
        DeltaT = 12,

        [Name("Enum_UsageType_Temperature", typeof(Resource), false)]
        [Abbreviation("Global_Text_Fahrenheit", typeof(Resource), false)]
        Temperature = 13,

        // The names the mobile app's usage page uses for the same values (the web service takes
        // them as aliases). Declared in this order, ToString still gives the names above.
        Usage = Consumption,
        ReadValue = Demand,
        Cost = Dollar,
        _Money = Dollar,
        None = MeterRead,
    }
}
