/*
 * Sky cover codes, stored in a byte.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public enum SkyConditions : byte
    {
        None = 0,

        /// <summary>
        /// Values 1 to 8 equal the okta count, which is eighths of the sky covered by cloud.
        /// </summary>
        OneOkta = 1,
        TwoOktas = 2,
        ThreeOktas = 3,
        FourOktas = 4,
        FiveOktas = 5,
        SixOktas = 6,
        SevenOktas = 7,
        EightOktas = 8,

        /// <summary>
        /// Codes from 9 up name conditions outside the okta scale.
        /// </summary>
        Obscured = 9,
        PartialObstruction = 10,
        ThinScattered = 11,
        Scattered = 12,
        DarkScattered = 13,
        ThinBroken = 14,
        Broken = 15,
        DarkBroken = 16,
        ThinOverCast = 17,
        Overcast = 18,
        DarkOvercast = 19
    }
}
