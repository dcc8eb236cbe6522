/*
 * Stored as a signed short so that negative exponents fit. The value is the power of ten, so kilo
 * 3 means a factor of 1000, and None 0 is the default.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum PowerOfTenMultiplierType:short
    {
        micro = -6,
        mili = -3,
        /// <summary>NOT APPLICABLE</summary>
        None = 0,
        Deca = 1,
        Hecto = 2,
        kilo = 3,
        Mega = 6,
        Giga = 9
    }
}
