using System;
namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// Each value is a separate bit so one usage can carry several origins, for example Stored |
    /// Calculated = 3; new members must be powers of two, and the next is 16.
    /// </summary>
    [Flags]
    public enum UsageLocation : byte
    {
        /// <summary>
        /// With None at zero, HasFlag(None) is always true, so test origins by masking instead.
        /// </summary>
        None = 0,

        /// <summary>
        /// This value was upload to the meton key value store
        /// </summary>
        Stored = 1,

        /// <summary>
        /// This value was calculated using key values in the meton store
        /// </summary>
        Calculated = 2,

        /// <summary>
        /// Having a foreign key to dbo.MeterRead table,
        /// it is safe to assume that some other functionality requested the value
        /// be written to this store for optimization purposes or they needed a new point 
        /// on a specified interval boundary.
        /// </summary>
        FromReadings = 4,

        /// <summary>
        /// DataLoaders will write values here if the primary usage is indeterminable.
        /// Typically a value that was not the primary Usage type, but
        /// the main usage type could not be determined.
        /// </summary>
        CalculatedFromAlt = 8
    }
}
