/*
 * Application lifecycle states 1 to 4 as ushort. Some Name texts differ from the member names,
 * such as Review/Test for ReviewTest.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ThirdPartyApplicationStatusEnum:ushort
    {
        [Name("Development",null)]Development = 1,
        [Name("Review/Test",null)]ReviewTest = 2,
        [Name("Live",null)]Live = 3,
        [Name("Remove",null)]Remove = 4
    }
}
