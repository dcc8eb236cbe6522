/*
 * Byte-backed account program statuses with localized labels, numbered explicitly 1 through 5.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum AccountProgramStatusType : byte
    {
        /// <summary>
        /// No member is 0, so an unset or default value matches no named status.
        /// </summary>
        [Name("Global_Text_Incomplete", typeof(Resource))]
        Incomplete = 1,

        [Name("Global_Text_Pending_Payment", typeof(Resource))]
        PendingPayment = 2,

        [Name("Global_Text_Complete", typeof(Resource))]
        Complete = 3,

        [Name("Global_Text_Pending_Check", typeof(Resource))]
        PendingCheck = 4,

        [Name("Global_Text_Expired", typeof(Resource))]
        Expired = 5
    }
}
