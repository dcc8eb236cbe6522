/*
 * Backed by int, TOU_A to TOU_O take 1 to 15 in alphabet order, so TOU_C is 3, and NotApplicable 0
 * is the default.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    /// <summary>
    /// Time Of Use Tiers
    /// </summary>
    public enum TOUType:int
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        TOU_A = 1,
        TOU_B = 2,
        TOU_C = 3,
        TOU_D = 4,
        TOU_E = 5,
        TOU_F = 6,
        TOU_G = 7,
        TOU_H = 8,
        TOU_I = 9,
        TOU_J = 10,
        TOU_K = 11,
        TOU_L = 12,
        TOU_M = 13,
        TOU_N = 14,
        TOU_O = 15
    }
}
