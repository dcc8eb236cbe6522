/*
 * Interval and period codes as ushort with sparse, explicit values and literal Name texts. Values
 * 1 to 7 do not follow duration: FiveMinute is 6 while OneMinute is 3, so sorting by value does
 * not sort by interval length.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum TimeAttributeType:ushort
    {
        /// <summary>N/A</summary>
        [Name("N/A",null)]NotApplicable = 0,
        [Name("10-Minute",null)]TenMinute = 1,
        [Name("15-Minute",null)]FifteenMinute = 2,
        [Name("1-Minute",null)]OneMinute = 3,
        [Name("24-Hour",null)]TwentyFourHour = 4,
        [Name("30-Minute",null)]ThirtyMinute = 5,
        [Name("5-Minute",null)]FiveMinute = 6,
        [Name("60-Minute",null)]SixtyMinute = 7,
        /// <summary>
        /// The codes jump to 11 here, then to 13, 15, 16, 24, 32 and 79.
        /// </summary>
        [Name("Daily",null)]Daily = 11,
        [Name("Monthly",null)]Monthly = 13,
        [Name("Present",null)]Present = 15,
        [Name("Previous",null)]Previous = 16,
        [Name("Weekly",null)]Weekly = 24,
        [Name("For The Specified Period",null)]ForTheSpecifiedPeriod = 32,
        [Name("Daily Thirty Minute Fixed Block",null)]DailyThirtyMinuteFixedBlock = 79      
    }
}
