/*
 * Account list filters with localized labels; AllAccounts, at 0, is the default.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum AccountFilterType
    {
        [Name("Enum_AccountFilterType_AllAccounts", typeof(Resource))]
        AllAccounts = 0,

        /// <summary>
        /// The negative values are not single bits, so combining them with | does not keep them
        /// apart: -2 | -3 yields -1, AccountsWithBalance.
        /// </summary>
        [Name("Enum_AccountFilterType_AccountsWithBalance", typeof(Resource))]
        AccountsWithBalance = -1,

        [Name("Enum_AccountFilterType_ActiveAccounts", typeof(Resource))]
        ActiveAccounts = -2,

        [Name("Enum_AccountFilterType_ClosedAccounts", typeof(Resource))]
        ClosedAccounts = -3
    }
}
