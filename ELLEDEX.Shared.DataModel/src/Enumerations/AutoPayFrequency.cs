/*
 * Flags for when automatic payment runs, with localized labels; BillDueDate is 1, DayOfMonth 2,
 * both together 3.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Flags]
    public enum AutoPayFrequency
    {
        None = 0,

        [Name("Enum_AutoPayFrequency_Bill_Due_Date", typeof(Resource))]
        BillDueDate = 1,

        [Name("Enum_AutoPayFrequency_Day_Of_Month", typeof(Resource))]
        DayOfMonth = 1 << 1
    }
}
