/*
 * Measurement kinds stored as ushort with explicit, sparse codes from 3 to 155. NotApplicable 0 is
 * the default, and integers between the listed codes, such as 6, map to no member.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum MeasurementKindType:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        Currency = 3,
        Current = 4,
        CurrentAngle =5,
        Date = 7,
        Demand = 8,
        Energy = 12,
        Frequency = 15,
        Power = 37,
        PowerFactor = 38,
        QuantityPower = 40,
        Voltage = 54,
        VoltageAngle = 55,
        DistortionPowerFactor = 64,
        VolumetricFlow = 155
    }
}
