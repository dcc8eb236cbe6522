/*
 * Flags for how much automatic payment takes, with localized labels; BillAmount is 1, FixedAmount
 * 2, both 3.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum AutoPayType
    {
        None = 0,

        [Name("Enum_AutoPayType_Bill_Amount", typeof(Resource))]
        BillAmount = 1,

        [Name("Enum_AutoPayType_Fixed_Amount", typeof(Resource))]
        FixedAmount = 1 << 1
    }
}
