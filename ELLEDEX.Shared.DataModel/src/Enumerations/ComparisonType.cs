/*
 * Lists the kinds of comparison a meter reading can be set against: weather series, earlier
 * periods, averages, single meters and power factor. Each value is stored as a 16-bit number. Each
 * member carries a Name attribute that pairs a string key with the Resource type from the
 * globalization library, with false as its third argument.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Meter comparison type options.
    /// </summary>
    [System.Serializable]
    public enum ComparisonType : short
    {
        /// <summary>
        /// None is 0, which is the default of an uninitialised ComparisonType field. Every member
        /// has an explicit number, so reordering the members leaves their values unchanged.
        /// </summary>
        [Name("Enum_ComparisonType_None", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        None = 0,
        [Name("Enum_ComparisonType_Average_Temperature", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        AverageTemperature = 1,
        [Name("Enum_ComparisonType_High_Temperature", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        HighTemperature = 2,
        [Name("Enum_ComparisonType_Low_Temperature", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        LowTemperature = 3,
        /// <summary>
        /// The earlier-period members are not consecutive: LastYear is 4, while TwoYearsAgo and
        /// ThreeYearsAgo are 7 and 8, and Utility and Neighborhood sit between them.
        /// </summary>
        [Name("Enum_ComparisonType_Last_Year", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        LastYear = 4,
        /// <summary>
        /// The key for this member names a utility average, although the member itself is only
        /// called Utility.
        /// </summary>
        [Name("Enum_ComparisonType_Utility_Average", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        Utility = 5,
        [Name("Enum_ComparisonType_Neighborhood_Average", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        Neighborhood = 6,
        [Name("Enum_ComparisonType_2_Years_Ago", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        TwoYearsAgo = 7,
        [Name("Enum_ComparisonType_3_Years_Ago", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        ThreeYearsAgo = 8,
        [Name("Enum_ComparisonType_Energy_Challenge", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        EnergyChallenge = 9,
        [Name("Enum_ComparisonType_Single_Meter1", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        SingleMeter1 = 10,
        [Name("Enum_ComparisonType_Single_Meter2", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        SingleMeter2 = 11,
        /// <summary>
        /// Unlike most members, PowerFactor and SolarRadiation use keys with the Global_Text prefix
        /// instead of the Enum_ComparisonType prefix.
        /// </summary>
        [Name("Global_Text_Power_Factor", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        PowerFactor = 12,
        [Name("Enum_ComparisonType_Last_Week", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        LastWeek = 13,
        [Name("Enum_ComparisonType_Bill_Period_Average", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        BillPeriodAvg = 14,
        [Name("Enum_ComparisonType_Precipitation_One_Hour", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        PrecipitationOneHour = 15,
        [Name("Enum_ComparisonType_Humidity", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        Humidity = 16,
        [Name("Global_Text_Solar_Radiation", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        SolarRadiation = 17
    }
}
