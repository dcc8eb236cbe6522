using System.ComponentModel;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Descriptive types of Virtual Energy Engine 'Veeing'  that is done for Utilities
    /// </summary>
    /// <remarks>
    /// These are an extension of the MINER code list.  The VeeTypeID is what is stored on the MeterRead and IntervalRead.
    /// This is placed on the reads by the VEE engine for all synthetic reads.  However it is also placed on
    /// manual and batch imported reads so we can identify.
    /// </remarks>
    public enum VeeType : byte
    {
        /// <summary>The lack of Vee Correction (null case without nullable type)</summary>
        [Description("The lack of Vee Correction (null case without nullable type)")]
        None = 0,

        /// <summary>Daily meter reading rollover</summary>
        [Description("Daily meter reading rollover")]
        Rollover = 15,

        /// <summary>Daily meter reading reverse rollover</summary>
        [Description("Daily meter reading reverse rollover")]
        ReverseRollover = 16,

        /// <summary>daily high usage spikes (fix high meterRead) w/Hourly Values</summary>
        [Description("daily high usage spikes (fix high meterRead) w/Hourly Values")]
        SpikeHighCorrHourly = 20,

        /// <summary>daily high usage spikes (fix high meterRead) w/ calc'd values</summary>
        [Description("daily high usage spikes (fix high meterRead) w/ calc'd values")]
        SpikeHighCorrCalc = 21,

        /// <summary>daily high usage spikes (fix low meterRead) w/Hourly Values</summary>
        [Description("daily high usage spikes (fix low meterRead) w/Hourly Values")]
        SpikeLowReadCorrHourly = 22,

        /// <summary>daily high usage spikes (fix low meterRead) w/ calc'd values</summary>
        [Description("daily high usage spikes (fix low meterRead) w/ calc'd values")]
        SpikeLowReadCorrCalc = 23,

        /// <summary>daily high usage spikes (fix zero meterRead) w/Hourly values</summary>
        [Description("daily high usage spikes (fix zero meterRead) w/Hourly values")]
        SpikeZeroReadCorrHourly = 31,

        /// <summary>daily high usage spikes (fix zero meterRead) w/Calc'd values</summary>
        [Description("daily high usage spikes (fix zero meterRead) w/Calc'd values")]
        SpikeZeroReadCorrCalc = 32,

        /// <summary>High daily usage with calc error and difference is multiple of 10000</summary>
        [Description("High daily usage with calc error and difference is multiple of 10000")]
        SpikeCalcErrorCorrCalcIsMultiple = 51,

        /// <summary>High daily usage with calc error</summary>
        [Description("High daily usage with calc error")]
        SpikeCalcErrorCorrCalc = 52,

        /// <summary>Daily usage calculation adjustment</summary>
        [Description("Daily usage calculation adjustment")]
        DailyUsageCalcAdjustment = 61,

        /// <summary>correct usage spike caused by reading gap - w/Hourly values</summary>
        [Description("correct usage spike caused by reading gap - w/Hourly values")]
        ReadingGapCorrHourly = 111,

        /// <summary>correct usage spike caused by reading gap - w/Calc'd values</summary>
        [Description("correct usage spike caused by reading gap - w/Calc'd values")]
        ReadingGapCorrCalc = 112,


        /// <summary>
        /// Stored in a byte column on meter and interval reads, so codes must stay at 255 or below.
        /// 200 sits well apart from the engine's correction codes, which marks a utility estimate
        /// rather than a VEE-made value.
        /// </summary>
        [Description("Estimated by Utility")]
        EstimatedByUtility = 200

     }

}
