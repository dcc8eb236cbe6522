/*
 * Flags for residential and commercial account kinds; None is 0 and both together give 3.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum AccountTypes
    {
        None = 0,

        [Name("Global_Text_Residential", typeof(Resource))]
        Residential = 1,

        [Name("Global_Text_Commercial", typeof(Resource))]
        Commercial = 1 << 1
    }
}
