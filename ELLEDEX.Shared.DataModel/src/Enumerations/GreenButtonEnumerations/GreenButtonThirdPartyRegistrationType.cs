/*
 * Two registration kinds numbered 1 and 2, so no member equals the default value 0.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum GreenButtonThirdPartyRegistrationType
    {
        Generic = 1,
        SOLVITIA = 2
    }
}
