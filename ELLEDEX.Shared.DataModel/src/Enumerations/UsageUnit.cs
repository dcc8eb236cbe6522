using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// The Units of usage_quantity data like kW, kWh, Gal, etc.
    /// </summary>
    public enum UsageUnit : short
    {
        /// <summary>
        /// None Electric
        /// </summary>
        [UsageTypeValue(UsageType.Consumption, UsageType.ConsumptionEstimated)]
        [Name(nameof(Resource.Enum_UsageUnit_kWh), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_kWh_Abbreviation), typeof(Resource))]
        kWh = 1,
        /// <summary>
        /// None Electric
        /// </summary>
        [UsageTypeValue(UsageType.Demand)]
        kW = 2,
        /// <summary>
        /// The dollar
        /// </summary>
        [UsageTypeValue(UsageType.Dollar)]
        Dollar = 3,
        /// <summary>
        /// The kVAh
        /// </summary>
        [UsageTypeValue(UsageType.ApparentConsumption)]
        kVAh = 4,

        /// <summary>
        /// MWh
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_MWh), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_MWh_Abbreviation), typeof(Resource))]
        MWh = 5,

        #region gas

        /// <summary>
        /// The therms
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_therms), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_therms_Abbreviation), typeof(Resource))]
        Therms = 6,

        /// <summary>
        /// The CF
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_cf), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_cf_Abbreviation), typeof(Resource))]
        CF = 7,

        /// <summary>
        /// The CCF
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_ccf), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_ccf_Abbreviation), typeof(Resource))]
        CCF = 8,

        /// <summary>
        /// The kofcubicfeet
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_kcf), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_kcf_Abbreviation), typeof(Resource))]
        KCF = 9,
        /// <summary>
        /// The MCF
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_MCF), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_MCF_Abbreviation), typeof(Resource))]
        MCF = 10,

        /// <summary>
        /// The gj
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_GJ), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_GJ), typeof(Resource))]
        GJ = 11,

        /// <summary>
        /// The KBTU
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_kBtu), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_kBtu_Abbreviation), typeof(Resource))]
        KBtu = 12,

        /// <summary>
        /// The mbtu
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_MBtu), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_MBtu_Abbreviation), typeof(Resource))]
        MBtu = 13,

        /// <summary>
        /// 1 Gallon - liquid measure - US Gallon.  Volume
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_Gallons), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_Gallons_Abbreviation), typeof(Resource))]
        Gallons = 14,

        /// <summary>
        /// 1000 Gallons exactly - not MGAL.  Volume
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_UsageUnit_KGal_abbreviation), typeof(Resource))]
        [Name(nameof(Resource.Enum_UsageUnit_KGal), typeof(Resource))]
        KGal = 15,

        /// <summary>
        /// 1,000,000 gallons exactly.  Volume
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_MGAL), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_MGAL_Abbreviation), typeof(Resource))]
        MGal = 16,

        /// <summary>
        /// Liters - Volume
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_Liters), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_Liters_Abbreviation), typeof(Resource))]
        Liters = 17,

        /// <summary>
        /// The pounds
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_pounds_Abbreviation), typeof(Resource))]
        [Name(nameof(Resource.Enum_UsageUnit_pounds), typeof(Resource))]
        Pounds = 18,

        /// <summary>
        /// The Pounds
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_KLBs), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_KLBs_Abbreviation), typeof(Resource))]
        KLbs = 19,

        /// <summary>
        /// The pounds
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_MLbs), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_MLbs_Abbreviation), typeof(Resource))]
        MLbs = 20,

        /// <summary>
        /// The metrictons
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_Tonnes), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_Tonnes_Abbreviation), typeof(Resource))]
        Tonnes = 21,

        /// <summary>
        /// The tons
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_tons), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_tons_Abbreviation), typeof(Resource))]
        Tons = 22,

        /// <summary>
        /// Thermal Cooling Measure
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_ton_hours), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_ton_hours_abbreviation), typeof(Resource))]
        TonHours = 23,

        /// <summary>
        /// 1000000 Electric
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_GWh), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_GWh_Abbreviation), typeof(Resource))]
        GWh = 24,

        /// <summary>
        /// 1000 Electric
        /// </summary>
        [UsageTypeValue(UsageType.Demand)]
        MW = 25,

        /// <summary>
        /// 1000000 Electric
        /// </summary>
        [UsageTypeValue(UsageType.Demand)]
        GW = 26,

        /// <summary>
        /// The Fahrenheit
        /// </summary>
        [UsageTypeValue(UsageType.DeltaT, UsageType.Temperature)]
        [Name(nameof(Resource.Enum_UsageUnit_fahrenheit), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_fahrenheit_abbreviation), typeof(Resource))]
        Fahrenheit = 27,

        /// <summary>
        /// The Celsius
        /// </summary>
        [UsageTypeValue(UsageType.DeltaT, UsageType.Temperature)]
        [Name(nameof(Resource.Enum_UsageUnit_celsius), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_celsius_abbreviation), typeof(Resource))]
        Celsius = 28,

        /// <summary>
        /// 748.0519370 (approx.) gallons.  Volume
        /// </summary>
        /// <remarks>Hundred Cubic feet (CubicFoot × 10^2)</remarks>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_hcf), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_hcf_Abbreviation), typeof(Resource))]
        HCF = 29,

        /// <summary>
        /// 1000 Gallons used to deliver water. Volume.  TGal.
        /// </summary>
        [UsageTypeValue(UsageType.Consumption)]
        [Name(nameof(Resource.Enum_UsageUnit_TGal), typeof(Resource))]
        [Abbreviation(nameof(Resource.Enum_UsageUnit_UsageUnit_TGal_abbreviation), typeof(Resource))]
        TGal = 30,

        #endregion gas
    }
}
