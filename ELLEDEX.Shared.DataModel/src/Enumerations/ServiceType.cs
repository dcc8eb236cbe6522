/*
 * Defines the service kinds as an enum whose members hold no logic and carry their per-service
 * data as attributes. Those attributes are a description resource key resolved through Resource,
 * challenge and marker name keys, an icon code point, the usage units allowed for the service, and
 * the NativeServiceType and NoDisplay markers. The number is the only data a member holds outside
 * its attributes, so a new member needs its own attribute set to carry the same data as its
 * neighbours.
 */
using System;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Backed by short, so each number must fit between -32768 and 32767. The values are explicit
    /// and not contiguous, with 3 and 15 unused, so a new member needs an explicit number that
    /// reuses none of these. Serialized enum values record the number, so changing a number changes
    /// what stored values mean.
    /// </summary>
    [Serializable]
    public enum ServiceType : short
    {
        /// <summary>
        /// None is the only member with NoDisplay. It carries NativeServiceType but has no icon,
        /// challenge, marker or usage units, so it is also the default value of the type.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [NoDisplay]
        [LocalizedDescription("Global_Text_None", typeof(Resource))]
        None = 0,

        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uF1E6")]
        [LocalizedDescription("Global_Text_Electric", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Energy_Challenge")]
        [MarkerName("Enum_ServiceType_Energy_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.kWh, UsageUnit.MWh, UsageUnit.MBtu)]
        Electric = 1,

        /// <summary>
        /// Water has the longest unit list, with ten units, all of them volumes.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uE006")]
        [LocalizedDescription("Global_Text_Water", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Water_Challenge")]
        [MarkerName("Enum_ServiceType_Water_Marker")]
        [UsageUnit(UsageUnit.CF, UsageUnit.CCF, UsageUnit.KCF, UsageUnit.MCF, UsageUnit.Gallons, UsageUnit.KGal, UsageUnit.MGal, UsageUnit.Liters, UsageUnit.HCF, UsageUnit.TGal)]
        Water = 2,

        /// <summary>
        /// Gas mixes energy units (GJ, KBtu, MBtu, Therms) with volume units (CF through HCF) in a
        /// single list.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uF46A")]
        [LocalizedDescription("Global_Text_Natural_Gas", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Gas_Challenge")]
        [MarkerName("Enum_ServiceType_Gas_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.CF, UsageUnit.CCF, UsageUnit.KCF, UsageUnit.MCF, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Therms, UsageUnit.HCF)]
        Gas = 4,

        /// <summary>
        /// Coke is the first member without NativeServiceType or an icon. It shares its eight-unit
        /// list with both coal members.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Coke", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Coke_Challenge")]
        [MarkerName("Enum_ServiceType_Coke_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Pounds, UsageUnit.KLbs, UsageUnit.MLbs, UsageUnit.Tonnes, UsageUnit.Tons)]
        Coke = 5,

        /// <summary>
        /// CoalAnthracite and CoalBituminous share one challenge key and one marker key, so they
        /// differ only in their description key and number.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Coal_Anthracite", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Coal_Challenge")]
        [MarkerName("Enum_ServiceType_Coal_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Pounds, UsageUnit.KLbs, UsageUnit.MLbs, UsageUnit.Tonnes, UsageUnit.Tons)]
        CoalAnthracite = 6,

        [LocalizedDescription("Enum_ServiceType_Coal_Bituminous", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Coal_Challenge")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Pounds, UsageUnit.KLbs, UsageUnit.MLbs, UsageUnit.Tonnes, UsageUnit.Tons)]
        [MarkerName("Enum_ServiceType_Coal_Marker")]
        CoalBituminous = 7,

        /// <summary>
        /// Diesel, Kerosene and the four fuel oil grades all allow the same five units.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Diesel", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Diesel_Challenge")]
        [MarkerName("Enum_ServiceType_Diesel_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        Diesel = 8,

        [LocalizedDescription("Enum_ServiceType_Kerosene", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Kerosene_Challenge")]
        [MarkerName("Enum_ServiceType_Kerosene_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        Kerosene = 9,

        /// <summary>
        /// The fuel oil grades 10 to 13 share one challenge key and one marker key, so each is told
        /// apart only by its description key and value.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Fuel_Oil_No_1", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Fuel_Oil_Challenge")]
        [MarkerName("Enum_ServiceType_Fuel_Oil_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        FuelOilNo1 = 10,

        [LocalizedDescription("Enum_ServiceType_Fuel_Oil_No_2", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Fuel_Oil_Challenge")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        [MarkerName("Enum_ServiceType_Fuel_Oil_Marker")]
        FuelOilNo2 = 11,

        [LocalizedDescription("Enum_ServiceType_Fuel_Oil_No_3", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Fuel_Oil_Challenge")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        [MarkerName("Enum_ServiceType_Fuel_Oil_Marker")]
        FuelOilNo3 = 12,

        [LocalizedDescription("Enum_ServiceType_Fuel_Oil_No_4", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Fuel_Oil_Challenge")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.Gallons, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Liters)]
        [MarkerName("Enum_ServiceType_Fuel_Oil_Marker")]
        FuelOilNo4 = 13,

        /// <summary>
        /// Propane lists both volume and energy units, like Gas, but also allows Gallons and
        /// Liters.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Propane", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Propane_Challenge")]
        [MarkerName("Enum_ServiceType_Propane_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.CF, UsageUnit.CCF, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Gallons, UsageUnit.Liters, UsageUnit.HCF)]
        Propane = 14,

        /// <summary>
        /// DistrictSteam takes 16, leaving 15 unassigned.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_District_Steam", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Steam_Challenge")]
        [MarkerName("Enum_ServiceType_District_Steam_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Pounds, UsageUnit.KLbs, UsageUnit.MLbs, UsageUnit.Therms)]
        DistrictSteam = 16,

        /// <summary>
        /// DistrictHotWater is native and lists Fahrenheit alongside its energy units, as
        /// DistrictChilledWaterOther does.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uE00C")]
        [LocalizedDescription("Enum_ServiceType_District_Hot_Water", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Hot_Water_Challenge")]
        [MarkerName("Enum_ServiceType_District_Hot_Water_Marker")]
        [UsageUnit(UsageUnit.MWh, UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Therms, UsageUnit.Fahrenheit)]
        DistrictHotWater = 17,

        /// <summary>
        /// The chiller variants 18 to 20 are not native. They share their challenge and marker keys
        /// with the native DistrictChilledWaterOther (21), which lists TonHours first instead of
        /// last.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_District_Chilled_Water_Absorption_Chiller_using_Natural_Gas", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Chilled_Water_Challenge")]
        [MarkerName("Enum_ServiceType_District_Chilled_Water_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.TonHours)]
        DistrictChilledWaterAbsorption = 18,

        [LocalizedDescription("Enum_ServiceType_District_Chilled_Water_Electric_Driven_Chiller", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Chilled_Water_Challenge")]
        [MarkerName("Enum_ServiceType_District_Chilled_Water_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.TonHours)]
        DistrictChilledWaterElectric = 19,

        [LocalizedDescription("Enum_ServiceType_District_Chilled_Water_Engine_Driven_Chiller_using_Natural_Gas", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Chilled_Water_Challenge")]
        [MarkerName("Enum_ServiceType_District_Chilled_Water_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.TonHours)]
        DistrictChilledWaterEngine = 20,

        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uF768")]
        [LocalizedDescription("Enum_ServiceType_District_Chilled_Water_Other", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_District_Chilled_Water_Challenge")]
        [MarkerName("Enum_ServiceType_District_Chilled_Water_Marker")]
        [UsageUnit(UsageUnit.TonHours, UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Fahrenheit)]
        DistrictChilledWaterOther = 21,

        /// <summary>
        /// Wood allows mass units only in Tonnes and Tons, not Pounds.
        /// </summary>
        [LocalizedDescription("Enum_ServiceType_Wood", typeof(Resource))]
        [ChallengeName("Enum_ServiceType_Wood_Challenge")]
        [MarkerName("Enum_ServiceType_District_Wood_Marker")]
        [UsageUnit(UsageUnit.GJ, UsageUnit.KBtu, UsageUnit.MBtu, UsageUnit.Tonnes, UsageUnit.Tons)]
        Wood = 22,

        /// <summary>
        /// Billing has an icon but no NativeServiceType, so the two attributes are set
        /// independently. Its only unit is Dollar, and it has no challenge key.
        /// </summary>
        [FontAwesomeIcon("\uF571")]
        [LocalizedDescription("Enum_ServiceType_Billing", typeof(Resource))]
        [MarkerName("Enum_ServiceType_District_Billing_Marker")]
        [UsageUnit(UsageUnit.Dollar)]
        Billing = 23,

        /// <summary>
        /// Refuse has neither a UsageUnit nor a ChallengeName attribute, so a lookup of either on
        /// this member finds nothing.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uF2ED")]
        [LocalizedDescription("Enum_ServiceType_Refuse", typeof(Resource))]
        [MarkerName("Enum_ServiceType_Refuse_Marker")]
        Refuse = 24,

        /// <summary>
        /// UsageUnitAttribute names the same attribute as UsageUnit, since C# lets the Attribute
        /// suffix be dropped. Sewer allows only Gallons.
        /// </summary>
        [CustomAttributes.NativeServiceType]
        [FontAwesomeIcon("\uE439")]
        [LocalizedDescription("Enum_ServiceType_Sewer", typeof(Resource))]
        [MarkerName("Enum_ServiceType_Sewer_Marker")]
        [UsageUnitAttribute(UsageUnit.Gallons)]
        Sewer = 25
    }
}
