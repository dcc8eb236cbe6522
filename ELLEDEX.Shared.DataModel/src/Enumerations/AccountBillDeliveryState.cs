/*
 * Flags for how an account receives its bill, each delivery kind carrying a localized label key.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum AccountBillDeliveryState
    {
        /// <summary>
        /// None is zero; EBill | Paper gives 3 when both apply.
        /// </summary>
        None = 0,

        // ELECTRONIC
        [Name("Global_Text_Email", typeof(Resource))]
        EBill = 1 << 0,

        // PRINTABLE
        [Name("Global_Text_Paper", typeof(Resource))]
        Paper = 1 << 1
    }
}
