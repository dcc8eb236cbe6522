/*
 * Serializable bill page form kinds numbered 1 to 3, so 0 matches none.
 */
using System;

using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum BillPageFormType
    {
        Prepay = 1,

        StandardBill = 2,

        StandardBillPay = 3
    }
}
