/*
 * Five intended-use categories as ushort, numbered 1 to 5. Name adds spaced texts such as Energy
 * Management, and no member is 0.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ThirdPartyApplicationUseEnum:ushort
    {
        [Name("Energy Management",null)]EnergyManagement = 1,
        [Name("Analytical",null)]Analytical = 2,
        [Name("Governmental",null)]Governmental = 3,
        [Name("Academic",null)]Academic = 4,
        [Name("Law Enforcement",null)]LawEnforcement = 5
    }
}
