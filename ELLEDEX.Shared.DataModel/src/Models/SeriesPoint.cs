using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;
using ProtoBuf;

namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// Base point type for serialization. ProtoInclude tag 8 here and 14 on DataPoint must not
    /// clash with the ProtoMember numbers of their class.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(8, typeof(DataPoint))]
    public class TimePoint : IComparable<TimePoint>
    {
        /// <summary>
        /// The parameter order differs from the property order: end comes before meter read and
        /// start.
        /// </summary>
        public TimePoint(DateTime date, DateTime? endGranularRange, double? meterRead, DateTime? startGranularRange) : this()
        {
            Date = date;
            EndGranularRange = endGranularRange;
            MeterRead = meterRead;
            StartGranularRange = startGranularRange;
        }

        public TimePoint()
        {
        }
        /// <summary>
        /// Date of the point in datapoint, and Date of creation in weather
        /// </summary>
        [ProtoMember(1)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Meter read (only used in datapoints)
        /// </summary>
        [ProtoMember(2)]
        public double? MeterRead { get; set; }

        /// <summary>
        /// DateTime of start of the data in the data point (only used in datapoints)
        /// </summary>
        [ProtoMember(3)]
        public DateTime? StartGranularRange { get; set; }

        /// <summary>
        /// DateTime of end of the data in the data point (only used in datapoints)
        /// </summary>
        [ProtoMember(4)]
        public DateTime? EndGranularRange { get; set; }

        [ProtoMember(5)]
        public VeeType? ValidationRule { get; set; }


        /// <summary>
        /// Indicates whether reading is in either the first ambiguous hour of the day or it is not the 
        /// ambiguous repeated hour during DST (need second as on weather)
        /// </summary>
        [ProtoMember(6)]
        public bool DST { get; set; }

        /// <summary>
        /// Information about the time the reading is received for this point
        /// </summary>
        [ProtoMember(7)]
        public bool Received { get; set; }


        /// <summary>
        /// Orders by Date, then by DST (false before true), so the two readings of a repeated hour
        /// can both be kept in a sorted set.
        /// </summary>
        public int CompareTo(TimePoint other)
        {
            int mainComp = Date.CompareTo(other.Date);
            if (mainComp != 0) return mainComp;
            return DST.CompareTo(other.DST);
        }

        /// <summary>
        /// Builds a bare point from a date so that a DateTime can be used as a search key against
        /// sorted point sets.
        /// </summary>
        public static implicit operator TimePoint(DateTime dateTime)
        {
            return new TimePoint() { Date = dateTime };
        }

    }
    /// <summary>
    /// Meter data point with a unit and a value. The protobuf tags 9 to 13 continue the base
    /// numbering.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(14, typeof(WeatherPoint))]
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class DataPoint : TimePoint, ICloneable
    {

        /// <summary>
        /// Time of Peak meter reading within a demand interval
        /// Only populated for demand meters
        /// </summary>
        [ProtoMember(9)]
        public DateTime? DemandPeakTime { get; set; }


        [ProtoMember(10)]
        public UsageInterval? PeakInterval { get; set; }

        /// <summary>
        /// kWh, Therm, Gallon, Dollar, etc...
        /// </summary>
        [ProtoMember(11)]
        public DataUnit Unit { get; set; }

        /// <summary>
        /// Value in designated unit
        /// </summary>
        [ProtoMember(12)]
        public double? Value { get; set; }

        [ProtoMember(13)]
        public double? EnergyStarDollarValue { get; set; }

        public DataPoint()
        {

        }

        /// <summary>
        /// Copy constructor. It must copy the same members as Clone; any new member has to be added
        /// to both.
        /// </summary>
        public DataPoint(DataPoint other)
        {
            MeterRead = other.MeterRead;
            Date = other.Date;
            EndGranularRange = other.EndGranularRange;
            StartGranularRange = other.StartGranularRange;
            Received = other.Received;
            DST = other.DST;
            DemandPeakTime = other.DemandPeakTime;
            PeakInterval = other.PeakInterval;
            ValidationRule = other.ValidationRule;
            Unit = other.Unit;
            Value = other.Value;
            EnergyStarDollarValue = other.EnergyStarDollarValue;
        }

        /// <summary>
        /// Sets only the date, unit and value. The range, DST and received fields keep their
        /// defaults.
        /// </summary>
        public DataPoint(DateTime dateTime, double value, DataUnit unit)
        {
            Date = dateTime;
            Unit = unit;
            Value = value;
        }

        /// <summary>
        /// Member-wise copy. All fields are values or nullable values, so the copy shares no
        /// mutable state.
        /// </summary>
        public object Clone()
        {
            DataPoint result = new DataPoint()
                                   {
            MeterRead = MeterRead,
                                       Date = Date,
                                       Unit = Unit,
                                       Value = Value,
                                       EnergyStarDollarValue = EnergyStarDollarValue,
                                       EndGranularRange = EndGranularRange,
                                       StartGranularRange = StartGranularRange,
                                       DemandPeakTime = DemandPeakTime,
                                       ValidationRule = ValidationRule,
                                       DST = DST,
                                       Received = Received,
                                       PeakInterval = PeakInterval
                                   };
            return result;
        }

        /// <summary>
        /// Lets a DateTime serve as a DataPoint key, for example in SortedSet lookups.
        /// </summary>
        public static implicit operator DataPoint(DateTime dateTime)
        {
            return new DataPoint() { Date = dateTime };
        }

        private string DebuggerDisplay => $"Date:{Date}, Start:{StartGranularRange?.ToString("ELLEDEX/dd/yyyy")}, " +
                                          $"End:{EndGranularRange?.ToString("ELLEDEX/dd/yyyy")}, " +
                                          $"Unit:{Unit}, " + $"Value:{Value}, " + $"DollarValue:{EnergyStarDollarValue}, " +
                                          $"DST: {DST}";


    }

    /// <summary>
    /// Weather reading stored as a data point. Value holds the temperature, and tags 15 to 17
    /// extend the contract.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class WeatherPoint : DataPoint
    {
        [ProtoMember(15)]
        public double? Precipitation { get; set; }
        [ProtoMember(16)]
        public double? Humidity { get; set; }
        [ProtoMember(17)]
        public double? SolarRadiation { get; set; }

        private string DebuggerDisplay => string.Format("Date:{0}, Temp:{1}, Precipitation:{2}, Humidity:{3}, SolarRadiation:{4}", Date, Value, Precipitation, Humidity, SolarRadiation);
    }
    public static class SeriesPointExtensions
    {
        /// <summary>
        /// A SortedSet drops points that compare equal, meaning the same Date and DST, so only the
        /// first such point is kept.
        /// </summary>
        public static SortedSet<DataPoint> ToPointSet(this IEnumerable<IPointConvertible> original)
        {
            var list = original.Select(item => item.ToSeriesPoint());
            return new SortedSet<DataPoint>(list);
        }
        /// <summary>
        /// Population standard deviation around a given average. For example, {2, 4} with average 3
        /// gives sqrt((1 + 1) / 2) = 1. An empty array returns 0.
        /// </summary>
        public static double GetStandardDevation(this double[] list, double average)
        {
            return list.Length == 0
                       ? 0
                       : (double)Math.Sqrt(list.Sum(value => Math.Pow(value - average, 2)) / list.Length);
        }
    }
}
