/*
 * Defines bit-flag permissions that combine with bitwise OR, so Financial | MakePayments is 6.
 * Attributes link MakePayments and EditAccount to Financial, and Audit to Usage.
 */
using ELLEDEX.Globalization.Resources;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum SecondaryPermission
    {
        Empty = 0,
        Financial = 2,
        [Name(nameof(Resource.Enum_SecondaryPermission_Make_Payments), typeof(Resource), false),ParentSecondaryPermission(Financial)]
        MakePayments = 4,
        Usage = 8,
        [Name(nameof(Resource.Enum_SecondaryPermission_Edit_Account), typeof(Resource), false), ParentSecondaryPermission(Financial)]
        EditAccount = 16,
        [AdminOnlySecondaryPermission, ParentSecondaryPermission(Usage)]
        Audit = 32,
        /// <summary>
        /// 1 &lt;&lt; 30 is 1073741824, the highest bit used here.
        /// </summary>
        ConsumerAccess = 1 << 30
    }
}
