/*
 * Usage interval lengths. Each member carries Name and LocalizedDescription resource keys plus a
 * TimeSpanAttribute number whose values line up with minutes: OneMinute 1, Hourly 60, Weekly 10080
 * = 7 × 1440. Only None and Yearly are marked NoDisplay. UsageRange refers to these members in its
 * RangeInfo pairs, so renaming or removing one affects that enum too.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// The byte backing means every value must fit in 0 to 255; currently 0 through 10 are used.
    /// </summary>
    [Serializable]
    public enum UsageInterval : byte
    {
        [NoDisplay]
        [TimeSpanAttribute(0)]
        [Name("Global_Text_None", typeof(Resource), false)]
        [LocalizedDescription("Global_Text_None", typeof(Resource))]
        None = 0,

        [Name("Enum_UsageInterval_1_Minute", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_1_Minute_Desc", typeof(Resource))]
        [TimeSpanAttribute(1)]
        OneMinute = 1,

        [Name("Enum_UsageInterval_5_Minute", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_5_Minute_Desc", typeof(Resource))]
        [TimeSpanAttribute(5)]
        FiveMinute = 2,

        [Name("Enum_UsageInterval_15_Minute", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_15_Minute_Desc", typeof(Resource))]
        [TimeSpanAttribute(15)]
        FifteenMinute = 3,

        [Name("Enum_UsageInterval_30_Minute", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_30_Minute_Desc", typeof(Resource))]
        [TimeSpanAttribute(30)]
        ThirtyMinute = 4,

        [Name("Enum_UsageInterval_Hourly", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Hourly_Desc", typeof(Resource))]
        [TimeSpanAttribute(60)]
        Hourly = 5,

        /// <summary>
        /// 1440 is Hourly's 60 times 24.
        /// </summary>
        [Name("Enum_UsageInterval_Daily", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Daily_Desc", typeof(Resource))]
        [TimeSpanAttribute(1440)]
        Daily = 6,

        /// <summary>
        /// Billing carries 43200 = 30 × 1440, the same number as Monthly, so a lookup by span
        /// cannot separate them. Its value 7 also sits before Weekly's 8, so numeric order is not
        /// span order.
        /// </summary>
        [Name("Enum_UsageInterval_Billing", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Billing_Desc", typeof(Resource))]
        [TimeSpanAttribute(43200)]
        Billing = 7,

        [Name("Enum_UsageInterval_Weekly", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Weekly_Desc", typeof(Resource))]
        [TimeSpanAttribute(10080)]
        Weekly = 8,

        [Name("Enum_UsageInterval_Monthly", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Monthly_Desc", typeof(Resource))]
        [TimeSpanAttribute(43200)]
        Monthly = 9,

        /// <summary>
        /// 518400 = 12 × 43200, twelve of the thirty-day spans used by Monthly.
        /// </summary>
        [NoDisplay]
        [Name("Enum_UsageInterval_Yearly", typeof(Resource), false)]
        [LocalizedDescription("Enum_UsageInterval_Yearly_Desc", typeof(Resource))]
        [TimeSpanAttribute(518400)]
        Yearly = 10
    }
}
