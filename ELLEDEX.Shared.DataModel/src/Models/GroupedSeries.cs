/*
 * Computes, for a given DataUnit, the mean and population standard deviation of the values that
 * the SeriesResult items in DataSet report, skipping missing values. Both results are cached per
 * unit, and the deviation reuses the cached mean.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class GroupedSeries
    {
        public GroupedSeries()
            : this(new SortedSet<SeriesResult>())
        {

        }

        public GroupedSeries(SortedSet<SeriesResult> dataSet)
        {
            DataSet = dataSet;
            Averages = new Dictionary<DataUnit, double>();
            StdDevs = new Dictionary<DataUnit, double>();
        }

        public SortedSet<SeriesResult> DataSet { get; set; }

        private Dictionary<DataUnit, double> Averages { get; set; }
        private Dictionary<DataUnit, double> StdDevs { get; set; }

        public double GetAverage(DataUnit unit)
        {
            // A value is cached on its first request for each unit, so later changes to DataSet do
            // not alter a value already stored.
            if (!Averages.ContainsKey(unit))
            {
                if (DataSet.Count == 0) return (Averages[unit] = 0);
                // If every value is null, DefaultIfEmpty supplies a single 0, so the mean is 0
                // instead of an exception. Values 2, null and 4 give 3.
                Averages[unit] = DataSet.Select(sr => sr.GetValue(unit)).Where(val => val.HasValue).Select(val => val.Value).DefaultIfEmpty().Average();
            }

            return Averages[unit];
        }

        public double GetStandardDeviation(DataUnit unit)
        {
            if (!StdDevs.ContainsKey(unit))
            {
                // Divides by the count, not the count minus one. Values 2 and 4 with mean 3 give
                // sqrt((1+1)/2) = 1, and no values give 0.
                StdDevs[unit] =
                    DataSet.Select(sr => sr.GetValue(unit)).Where(val => val.HasValue).Select(val => val.Value)
                        .ToArray().GetStandardDevation(GetAverage(unit));
            }

            return StdDevs[unit];
        }
    }
}
