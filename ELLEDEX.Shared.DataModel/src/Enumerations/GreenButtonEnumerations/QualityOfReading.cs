/*
 * Reading quality codes as int. Valid is 0 and so the default for untagged reads, while the others
 * run from 7 to 18 without gaps, leaving 1 to 6 unnamed.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum QualityOfReading:int
    {
        /// <summary>
        /// Untagged with quality.
        /// </summary>
        Valid = 0,
        Manually = 7,
        EstimatedReference = 8,
        EstimatedLinearInterpolation = 9,
        Questionable = 10,
        Derived = 11,
        Projected = 12,
        Mixed = 13,
        Raw = 14,
        NormalizedForWeather = 15,
        Other = 16,
        Validated = 17,
        Verified = 18,
    }
}
