/*
 * Holds one time-series point: a date with a DST flag, plus value, cost and weather groups, each
 * summarized by a total, a point count and the min and max DataPoint. Results sort by date and
 * then by DST flag, and GetValue picks the summary suited to the unit. Both constructors create
 * every group, so the group properties start non-null.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class SeriesResult : IComparable<SeriesResult>
    {
        /// <summary>
        /// Runs the parameterless constructor first, then replaces Value with a group seeded from
        /// the point only when the point has a value.
        /// </summary>
        public SeriesResult(DataPoint point) : this()
        {
            this.Date = point.Date;
            this.DST = point.DST;
            if (point.Value != null)
            {
                this.Value = new SeriesPointGroup(point);
            }
        }

        public SeriesResult()
        {
            Value = new SeriesPointGroup();
            DollarValue = new SeriesPointGroup();
            Precipitation = new SeriesPointGroup();
            Humidity = new SeriesPointGroup();
            SolarRadiation = new SeriesPointGroup();
        }

        /// <summary>
        /// Demand reports the peak, Temperature the mean, and any other unit the sum; each of these
        /// can be null.
        /// </summary>
        public double? GetValue(DataUnit unit)
        {
            switch (unit)
            {
                case DataUnit.Demand:
                    return Value.MaxValue;
                case DataUnit.Temperature:
                    return Value.Average;
                default:
                    return Value.Total;
            }
        }

        public SeriesPointGroup Value { get; set; }
        public SeriesPointGroup DollarValue { get; set; }
        public SeriesPointGroup Precipitation { get; set; }
        public SeriesPointGroup Humidity { get; set; }
        public SeriesPointGroup SolarRadiation { get; set; }
        public DateTime Date { get; set; }
        public DateTime? StartGranualarRange { get; set; }
        public DateTime? EndGranualarRange { get; set; }
        public bool DST { get; set; }
        public SeriesGroup SeriesGroup { get; set; }
        public List<double> Demands { get; set; }
        public VeeType? ValidationRule { get; set; }

        /// <summary>
        /// When dates are equal, the DST flag decides, with false sorting before true.
        /// </summary>
        public int CompareTo(SeriesResult other)
        {
            var compare = this.Date.CompareTo(other.Date);
            if (compare != 0) return compare;
            return this.DST.CompareTo(other.DST);
        }

        public static implicit operator SeriesResult(DateTime dateTime)
        {
            return new SeriesResult { Date = dateTime };
        }
    }

    public class SeriesPointGroup
    {
        public SeriesPointGroup()
        {
        }

        /// <summary>
        /// Max and Min point to the same DataPoint, and NumberOfPoints stays 0, so Average is null
        /// until a caller sets the count.
        /// </summary>
        public SeriesPointGroup(DataPoint point)
        {
            Max = Min = point;
            Total = point.Value;
        }

        public double? Total { get; set; }

        public double? Average
        {
            get { return Total != null && NumberOfPoints != 0 ? Total / NumberOfPoints : null; }
        }

        public DataPoint Max { get; set; }
        /// <summary>
        /// The setter writes into the Max DataPoint itself, storing 0 for null. It throws
        /// NullReferenceException when Max is null, and in a seeded group it changes MinValue as
        /// well.
        /// </summary>
        public double? MaxValue { get { return Max?.Value; } set { Max.Value = value.GetValueOrDefault(); } }

        public DataPoint Min { get; set; }
        public double? MinValue { get { return Min?.Value; } }

        public int NumberOfPoints { get; set; }
    }
}
