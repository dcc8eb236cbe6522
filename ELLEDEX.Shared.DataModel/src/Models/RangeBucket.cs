/*
 * Builds a usage grid and writes it as CSV. RangeBuckets holds one RangeBucket per calendar date,
 * each RangeBucket holds one MeterBucket per meter key, and each MeterBucket holds UsageContainers
 * ordered by date. All three are SortedSets whose elements compare on a single key, so an Add
 * whose key is already present is ignored; GetBucket and AddUsage therefore look up or merge the
 * existing element first. The UsageRange given at construction fixes the CSV column count, header
 * labels and row dates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class RangeBuckets : SortedSet<RangeBucket>
    {
        protected readonly UsageRange UsageRange;

        public RangeBuckets(UsageRange usageRange)
        {
            UsageRange = usageRange;
        }

        /// <summary>
        /// Returns the date's RangeBucket, not the MeterBucket, or null when the key is filtered
        /// out. A selectedDisplay of '-1' keeps meterKey, '-2' files it as 'All Usage', and any
        /// other value passes only a meterKey equal to it. Callers reach the meter through
        /// RangeBucket.GetBucket.
        /// </summary>
        public RangeBucket GetBucket(DateTime rangeKey, string meterKey, string selectedDisplay)
        {
            if (selectedDisplay != "-1" && selectedDisplay != "-2")
            {
                if (meterKey != selectedDisplay)
                {
                    return null;
                }
            }
            else if (selectedDisplay == "-2")
            {
                meterKey = "All Usage";
            }



            // Matches on the date part, and new buckets store rangeKey.Date, so readings at 08:30
            // and at 17:00 on the same day share one bucket. A new bucket starts holding a
            // MeterBucket for meterKey.
            var rangeBucket = this.FirstOrDefault(item => item.RangeKey.Date == rangeKey.Date);
            if (rangeBucket == null)
            {
                rangeBucket = new RangeBucket(rangeKey.Date, meterKey);
                this.Add(rangeBucket);
            }
            else
            {
                var subItem = rangeBucket.GetBucket(meterKey);
                if (subItem == null)
                {
                    rangeBucket.Add(subItem);
                }
            }
            return rangeBucket;
        }

        /// <summary>
        /// index runs from 1. For HourByDay, (index + 10) % 12 + 1 maps 1 to '12 am', 2 to '1', 13
        /// to '12 pm' and 24 to '11'. For DayByWeek, 1 is Sunday through 7 for Saturday. DayByMonth
        /// gives 'Day 1' and then plain numbers, and MonthByYear gives the current culture's month
        /// name. Any other range gives an empty label.
        /// </summary>
        private string GetColumnLabel(int index)
        {
            var returnValue = "";
            switch (UsageRange)
            {
                case UsageRange.HourByDay:
                    returnValue = ((index + 10) % 12 + 1).ToString();
                    if (index == 1) returnValue += " am";
                    else if (index == 13) returnValue += " pm";
                    break;
                case UsageRange.DayByWeek:
                    returnValue = Enum.GetName(typeof(DayOfWeek), index - 1);
                    break;
                case UsageRange.DayByMonth:
                    returnValue = (index == 1 ? "Day 1" : index.ToString());
                    break;
                case UsageRange.MonthByYear:
                    returnValue = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(index);
                    break;
            }

            return returnValue;
        }

        public string GetCsvFileName()
        {
            return $"{UsageRange.GetName()}_Usage_{DateTime.Now.ToString("yyyy-ELLEDEX-dd")}.csv";
        }

        /// <summary>
        /// Returns the full date for HourByDay and DayByWeek, the abbreviated month and year for
        /// DayByMonth, the year alone for MonthByYear, and an empty string otherwise.
        /// </summary>
        private string GetRowDate(DateTime rangeKey)
        {
            var returnValue = "";
            switch (UsageRange)
            {
                case UsageRange.HourByDay:
                case UsageRange.DayByWeek:
                    returnValue = rangeKey.ToString("M/d/yyyy");
                    break;
                case UsageRange.DayByMonth:
                    returnValue = rangeKey.ToString("MMM yyyy");
                    break;
                case UsageRange.MonthByYear:
                    returnValue = rangeKey.Year.ToString();
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Number of value columns per row. Any other UsageRange throws
        /// ArgumentOutOfRangeException, which ToCsv reaches whenever it builds a header or a data
        /// row.
        /// </summary>
        private int BucketCount
        {
            get
            {
                switch (UsageRange)
                {
                    case UsageRange.HourByDay:
                        return 24;
                    case UsageRange.DayByWeek:
                        return 7;
                    case UsageRange.DayByMonth:
                        return 31;
                    case UsageRange.MonthByYear:
                        return 12;
                    default:
                        throw new ArgumentOutOfRangeException("UsageRange");
                }
            }
        }

        /// <summary>
        /// When headers are requested, the first row is the range name, 'Meter', then the labels
        /// for 1 to BucketCount. After that comes one row per MeterBucket, with dates in order and
        /// meter keys in order within each date. Cells are joined with commas and never quoted.
        /// </summary>
        public string ToCsv(bool firstRowIsHeaders = true)
        {
            List<string> lsItemValue;
            var stringbuilder = new System.Text.StringBuilder();
            if (firstRowIsHeaders)
            {
                lsItemValue = new List<string>();
                //Header

                lsItemValue.Add(UsageRange.ToString());
                lsItemValue.Add("Meter");
                for (var x = 1; x <= BucketCount; ++x)
                {
                    lsItemValue.Add(GetColumnLabel(x));
                }

                stringbuilder.AppendLine(string.Join(",", lsItemValue));
            }

            //data
            foreach (var bucket in this)
            {
                var firstBucket = 0;
                foreach (var usage in bucket)
                {
                    lsItemValue = new List<string>();
                    // Only a date's first meter row shows the date; its later rows leave that cell
                    // blank.
                    if (firstBucket++ == 0)
                    {
                        lsItemValue.Add(GetRowDate(bucket.RangeKey));
                    }
                    else
                    {
                        lsItemValue.Add("");
                    }

                    lsItemValue.Add(usage.MeterKey);

                    // Cell x holds the x-th container in date order, not one matched to column x,
                    // and cells past the last container print '--'. Example: a DayByWeek meter
                    // with three containers fills three cells and prints '--' in the other four.
                    for (var x = 0; x < BucketCount; ++x)
                    {
                        lsItemValue.Add(usage.Count > x ? usage.ElementAt(x).Usage : "--");
                    }

                    stringbuilder.AppendLine(string.Join(",", lsItemValue));
                }
            }

            return stringbuilder.ToString();
        }
    }

    [Serializable]
    public class RangeBucket : SortedSet<MeterBucket>, IComparable<RangeBucket>
    {
        public DateTime RangeKey { get; set; }

        public RangeBucket(IEnumerable<RangeBucket> rangeBucket)
        {
        }

        public RangeBucket(DateTime rangeKey, string meterKey)
        {
            RangeKey = rangeKey;

            Add(new MeterBucket(meterKey));
        }

        /// <summary>
        /// Get-or-create on the exact meter key; a new bucket is added to the set before it is
        /// returned.
        /// </summary>
        public MeterBucket GetBucket(string innerKey)
        {
            var bucket = this.FirstOrDefault(item => item.MeterKey == innerKey);
            if (bucket == null)
            {
                bucket = new MeterBucket(innerKey);
                Add(bucket);
            }

            return bucket;
        }

        public int CompareTo(RangeBucket other)
        {
            return RangeKey.CompareTo(other.RangeKey);
        }
    }

    [Serializable]
    public class MeterBucket : SortedSet<UsageContainer>, IComparable<MeterBucket>
    {
        public int TotalUsage;
        public double TotalIntervalUsage; //double instead of int to keep accuracy through the total

        /// <summary>
        /// Each of these is filled on first read and never cleared, so read Mean, IntervalMean and
        /// the deviations only after every value has been added.
        /// </summary>
        private double? mean;
        private double? intervalMean;
        private double? stdDev;
        private double? stdDevInterval;

        public string MeterKey { get; protected set; }

        /// <summary>
        /// Divides by the number of containers, not by the number of adds. Two AddUsage calls of 5
        /// on the same date merge into one container, so TotalUsage is 10 and Mean is 10.
        /// </summary>
        public double Mean
        {
            get
            {
                if (mean == null)
                {
                    if (Count == 0) return 0;
                    mean = (double)TotalUsage / Count;
                }
                return mean.Value;
            }
        }

        public double IntervalMean
        {
            get
            {
                if (intervalMean == null)
                {
                    if (Count == 0) return 0;
                    intervalMean = TotalIntervalUsage / Count;
                }
                return intervalMean.Value;
            }
        }

        /// <summary>
        /// Population deviation of UsageVal around Mean: values 8, 10 and 12 give sqrt(8 / 3),
        /// about 1.63. StdDevInterval does the same over the interval values.
        /// </summary>
        public double StdDev
        {
            get
            {
                if (stdDev == null)
                {
                    if (Count == 0) return 0;
                    var sum = this.Sum(usageContainer => Math.Pow(usageContainer.UsageVal - Mean, 2));
                    stdDev = Math.Sqrt(sum / Count);
                }
                return stdDev.Value;
            }
        }

        public double StdDevInterval
        {
            get
            {
                if (stdDevInterval == null)
                {
                    if (Count == 0) return 0;
                    var sum = this.Sum(usageContainer => Math.Pow(usageContainer.IntervalUsageVal - IntervalMean, 2));
                    stdDevInterval = Math.Sqrt(sum / Count);
                }
                return stdDevInterval.Value;
            }
        }

        public MeterBucket(string meterKey)
        {
            this.MeterKey = meterKey;
        }

        /// <summary>
        /// Adds the incoming value to TotalUsage, then folds any same-date container into the
        /// incoming one: its UsageVal grows by the old value, and MeterRead takes the old read. The
        /// old container must be removed first, because the set compares by date and would
        /// otherwise ignore the new one.
        /// </summary>
        public bool AddUsage(UsageContainer usageContainer)
        {
            TotalUsage += usageContainer.UsageVal;
            var existing = this.FirstOrDefault(uc => uc.UsageDate == usageContainer.UsageDate);
            if (existing != null)
            {
                Remove(existing);
                usageContainer.Add(existing.UsageDate, (int?)existing.UsageVal, existing.MeterRead);
            }

            return Add(usageContainer);
        }

        /// <summary>
        /// Same merge applied to IntervalUsageVal, counted into TotalIntervalUsage instead of
        /// TotalUsage.
        /// </summary>
        public bool AddUsage(UsageContainer usageContainer, UsageRange usageRange)
        {
            TotalIntervalUsage += usageContainer.IntervalUsageVal;
            var existing = this.FirstOrDefault(uc => uc.UsageDate == usageContainer.UsageDate);
            if (existing != null)
            {
                Remove(existing);
                usageContainer.Add(existing.UsageDate, existing.IntervalUsageVal, existing.MeterRead);
            }

            return Add(usageContainer);
        }

        /// <summary>
        /// Adds to the container for this exact date, creating it if missing. A null usage adds 0
        /// yet still creates the container, and because its Usage text is rewritten from UsageVal
        /// it shows '0', not '--'.
        /// </summary>
        public void AddAggregate(DateTime date, int? usage)
        {
            TotalUsage += usage.HasValue ? usage.Value : 0;
            var usageContainer = this.FirstOrDefault(item => item.UsageDate == date);
            if (usageContainer == null)
            {
                usageContainer = new UsageContainer(date);
                Add(usageContainer);
            }
            usageContainer.UsageVal += usage.HasValue ? usage.Value : 0;
            usageContainer.Usage = usageContainer.UsageVal.ToString();
        }

        public int CompareTo(MeterBucket other)
        {
            return MeterKey.CompareTo(other.MeterKey);
        }
    }

    [Serializable]
    public class UsageContainer : IComparable<UsageContainer>
    {
        public string Usage { get; set; }
        public int UsageVal { get; set; }

        public double IntervalUsageVal { get; set; }
        public DateTime UsageDate { get; set; }
        public int MeterRead { get; set; }

        public UsageContainer()
        {
            //empty for serialization
        }

        public UsageContainer(DateTime usageDate)
        {
            UsageDate = usageDate;
        }

        /// <summary>
        /// Adds to UsageVal and overwrites MeterRead and UsageDate. The text stays '--' only while
        /// every add so far lacked a value, then shows the running total: Add(null) gives '--', a
        /// following Add(4) gives '4', and another Add(null) keeps '4'.
        /// </summary>
        public virtual void Add(DateTime usageDate, int? usage, int meterRead)
        {
            MeterRead = meterRead;
            UsageDate = usageDate;
            UsageVal += usage.HasValue ? usage.Value : 0;
            if (this.Usage == null)
            {
                this.Usage = usage.HasValue ? UsageVal.ToString() : "--";
            }
            else
            {
                this.Usage = (this.Usage != "--" || usage.HasValue) ? UsageVal.ToString() : "--";
            }
        }

        /// <summary>
        /// Here zero counts as no value. The text shows IntervalUsageVal with four decimals in the
        /// current culture, so adding 1.5 and then 0.25 shows 1.7500.
        /// </summary>
        public virtual void Add(DateTime usageDate, double intervalUsage, int meterRead)
        {
            MeterRead = meterRead;
            UsageDate = usageDate;
            IntervalUsageVal += intervalUsage != 0 ? intervalUsage : 0;
            if (this.Usage == null)
            {
                this.Usage = intervalUsage != 0 ? IntervalUsageVal.ToString("F4") : "--";
            }
            else
            {
                this.Usage = (this.Usage != "--" || intervalUsage != 0) ? IntervalUsageVal.ToString("F4") : "--";
            }
        }

        /// <summary>
        /// Two containers with an equal UsageDate count as one element of a MeterBucket.
        /// </summary>
        public int CompareTo(UsageContainer other)
        {
            return UsageDate.CompareTo(other.UsageDate);
        }
    }
}
