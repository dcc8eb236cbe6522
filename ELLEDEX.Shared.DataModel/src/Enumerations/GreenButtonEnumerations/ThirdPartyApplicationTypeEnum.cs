/*
 * Four application kinds as ushort, Web 1 through Device 4, each with a Name matching its member
 * name.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ThirdPartyApplicationTypeEnum:ushort
    {
        [Name("Web",null)]Web = 1,
        [Name("Desktop",null)]Desktop = 2,
        [Name("Mobile",null)]Mobile = 3,
        [Name("Device",null)]Device = 4
    }
}
