/*
 * Lists the units for measured values and marks them for protobuf-net serialization. Most members
 * have an Abbreviation attribute with a resource key. Protocol buffers encode an enum as its
 * number, so renumbering a member changes how data already stored or sent decodes. There is no
 * zero member, so default(DataUnit) is an unnamed 0.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ProtoBuf;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [ProtoContract]
    public enum DataUnit
    {
        [ProtoEnum]
        [Abbreviation("Global_Text_kWh", typeof (Resource))]
        Consumption = 1,

        [ProtoEnum]
        [Abbreviation("Global_Text_kW", typeof (Resource))]
        Demand = 2,

        /// <summary>
        /// Has no resource key; the abbreviation is the culture's currency symbol.
        /// </summary>
        [ProtoEnum]
        [Abbreviation (null, displayGlobalizedCurrencySymbol: true)]
        Dollar = 3,

        [ProtoEnum]
        [Abbreviation("Global_Text_Fahrenheit", typeof (Resource))]
        Temperature = 4,

        /// <summary>
        /// Count and Resampled have no Abbreviation attribute, so no unit label is attached to
        /// them.
        /// </summary>
        [ProtoEnum]
        Count = 5,

        [ProtoEnum]
        Resampled = 6,

        [ProtoEnum]
        [Abbreviation("Global_Text_kVAh", typeof(Resource))]
        ApparentConsumption = 7,

        [ProtoEnum]
        [Abbreviation("Global_Text_kVA", typeof(Resource))]
        ApparentDemand = 8,

        [ProtoEnum]
        [Abbreviation("Global_Text_kVARh", typeof(Resource))]
        ReactiveConsumption = 9,

        [ProtoEnum]
        [Abbreviation("Global_Text_kVAR", typeof(Resource))]
        ReactiveDemand = 10,

        /// <summary>
        /// PowerFactor and Humidity share the percent-sign key, and Temperature and DeltaT share
        /// the Fahrenheit key. The abbreviation alone therefore does not tell those units apart.
        /// </summary>
        [ProtoEnum]
        [Abbreviation("Global_Text_Percent_Sign", typeof(Resource))]
        PowerFactor = 11,

        [ProtoEnum]
        [Abbreviation("Global_Text_Meter_Read", typeof(Resource))]
        MeterRead = 12,

        [ProtoEnum]
        [Abbreviation("Global_Text_Inch_Abbreviation", typeof(Resource))]
        Precipitation = 13,

        [ProtoEnum]
        [Abbreviation("Global_Text_Percent_Sign", typeof(Resource))]
        Humidity = 14,

        [ProtoEnum]
        [Abbreviation("Global_Text_Fahrenheit", typeof(Resource))]
        DeltaT = 15
    }
}
