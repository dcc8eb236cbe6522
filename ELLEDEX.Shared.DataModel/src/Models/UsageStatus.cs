/*
 * Describes the usage status of one UsageLocation over a DateRange, with the series end interval
 * and optional earliest and latest billed previous-read dates.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class UsageStatus : ICloneable
    {
        public UsageStatus()
        {

        }

        public UsageStatus(DateRange range, UsageLocation location, UsageInterval seriesEndInterval)
        {
            Range = range;
            Location = location;
            SeriesEndInterval = seriesEndInterval;
        }

        public DateRange Range { get; set; }

        public UsageLocation Location { get; set; }

        public UsageInterval SeriesEndInterval { get; set; }

        public DateTime? MinBilledPreviousReadDate { get; set; }
        public DateTime? MaxBilledPreviousReadDate { get; set; }

        /// <summary>
        /// Range is rebuilt from its Start and End, so the clone does not share the range object
        /// with this instance. Clone requires Range to be non-null.
        /// </summary>
        public object Clone()
        {
            return new UsageStatus()
            {
                Range = new DateRange(Range.Start, Range.End),
                Location = Location,
                SeriesEndInterval = SeriesEndInterval,
                MinBilledPreviousReadDate = MinBilledPreviousReadDate,
                MaxBilledPreviousReadDate = MaxBilledPreviousReadDate
            };
        }

        /// <summary>
        /// With a null Range the text ends after ": ", because concatenating null adds nothing.
        /// </summary>
        public override string ToString()
        {
            return Location.GetName() + ": " + Range?.ToString();
        }
    }
}
