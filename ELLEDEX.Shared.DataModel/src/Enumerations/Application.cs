/*
 * Identifies an application; None, at 0, is the default.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum Application
    {
        None = 0,

        ValdeTo = 1,

        HappenMobile = 2
    }
}
