/*
 * Builds three summary tiles from meter readings grouped by meter key: a total for the current
 * period, an average over up to four earlier periods, and a percent change against one earlier
 * period. UsageDictionary holds the current readings, and PreviousFour holds one such dictionary
 * per earlier period; the trend compares against index 0. UsageType decides whether readings are
 * summed (additive) or reduced to peaks. Interval picks the fixed labels, while SelectedInterval
 * picks the date format through LabelFormatter, which with DaySuffix and Sunday also works on its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.Usage
{
    public class UsageHighlight
    {
        public Dictionary<string, List<Usage>> UsageDictionary { get; set; }
        /// <summary>
        /// Earlier periods in the same shape as UsageDictionary. The average reads at most the
        /// first four, and the trend reads only index 0; both need at least two entries.
        /// </summary>
        public List<Dictionary<string, List<Usage>>> PreviousFour { get; set; }
        public UsageType UsageType { get; set; }
        public string Interval { get; set; }
        public string SelectedInterval { get; set; }

        public HighlightItem GetTotalHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
        {
            // A dictionary whose lists are all empty counts as no readings and gives a hidden
            // tile.
            if (UsageDictionary == null || (!UsageDictionary.Any(ud => ud.Value.Any())) || string.IsNullOrWhiteSpace(Interval))
            {
                return new HighlightItem { IsVisible = false };
            }

            decimal total;
            double avgPeakDiff = 0;
            List<Usage> listAll;

            if (UsageType.IsAdditive())
            {
                // Additive types add every reading, gap-filled ones included, treating a missing
                // ReadValue as 0.
                total = (decimal)UsageDictionary.SelectMany(ud => ud.Value).Sum(usp => usp.ReadValue.GetValueOrDefault());

                // Divides by the count of non-gap-fill readings only, so for meters A [2, 3] and B
                // [5] with no gap fills, 10 / 3 ≈ 3.33. The ordering does not change the count.
                avgPeakDiff = (double)total / UsageDictionary.SelectMany(ud => ud.Value).OrderByDescending(item => item.ReadDate).Count(item => !item.IsGapFill);
            }
            else
            {
                // Peak types add each meter's highest reading instead. An empty or all-null meter
                // adds 0, so A [2, 3] and B [5] give 3 + 5 = 8.
                var maxes = UsageDictionary.Select(ud => ud.Value.Max(usp => usp.ReadValue).GetValueOrDefault()).ToList();
                total = (decimal)maxes.Sum();

                // The trend value here is the single highest non-gap-fill reading across all
                // meters, which is 5 in the example above, or 0 when no reading qualifies.
                avgPeakDiff = (double)UsageDictionary.SelectMany(ud => ud.Value).OrderByDescending(item => item.ReadDate)
                    .Where(item => !item.IsGapFill).Max(r => r.ReadValue).GetValueOrDefault(); 

            }

            listAll = UsageDictionary.SelectMany(ud => ud.Value).ToList();
            // Totals under 1000 keep two decimals and larger ones become whole; decimal Math.Round
            // sends halves to even, so 1234.5 becomes 1234.
            var finalTotal = total < 1000 ? Math.Round(total, 2) : Math.Round(total);
            var labelFormatter = LabelFormatter(SelectedInterval);
            var labelValue = "";
            // Other intervals label the newest ReadDate, and SelectedInterval rather than Interval
            // picks the format.
            if (Interval == "Billing")
                labelValue = Resource.UsageHighlight_ThisYear;
            else
                labelValue = labelFormatter(listAll.Max(u => u.ReadDate)) ?? "";

            return new HighlightItem
            {
                ValueLabel = string.Format(valueDisplayFormat, finalTotal),
                Value = (double)finalTotal,
                UnitOfMeasure = UsageType == UsageType.Dollar ? "" : unitOfMeasure,
                Label = labelValue,
                IsVisible = true,
                TrendData = new HighlightTrend
                {
                    ValuePerSubInterval = avgPeakDiff
                }
            };
        }

        public HighlightItem GetAverageHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
        {
            // Needs at least two earlier periods; UsageDictionary is not read here.
            if (string.IsNullOrWhiteSpace(Interval) || PreviousFour == null || PreviousFour.Count < 2)
            {
                return new HighlightItem { IsVisible = false };
            }

            var allTotal = 0.0;
            var count = 0;
            var itemCount = 0;

            var dictItem = PreviousFour[0];
            double lastItemStyle = 0;
            // Walks PreviousFour from index 0 and stops after four periods or at the end of the
            // list, so a list of six uses only the first four.
            while (count < 4 && count < PreviousFour.Count)
            {
                //if all items are to be added
                if (UsageType.IsAdditive())
                {
                    allTotal += dictItem.SelectMany(ud => ud.Value).Sum(usp => usp.ReadValue.GetValueOrDefault());
                }
                else
                {
                    //Else we only add the peaks together.  
                    var @result = dictItem.Select(ud => ud.Value.Where(usp => !usp.IsGapFill).Max(usp => usp.ReadValue).GetValueOrDefault());
                    // Sums each meter's highest non-gap-fill reading for the period, with 0 for a
                    // meter that has none, and keeps the largest period sum. Period sums 8 and 11
                    // give allTotal 19 and lastItemStyle 11.
                    allTotal += result.Sum();

                    if (result.Sum() > lastItemStyle)
                    {
                        lastItemStyle = result.Sum();
                    }
                }

                // Counts every reading, gap fills included; only the additive branch uses this
                // count.
                itemCount += dictItem.SelectMany(ud => ud.Value).Count();

                count++;
                if (count < PreviousFour.Count)
                {
                    dictItem = PreviousFour[count];
                }
                else
                {
                    dictItem = null;
                }

            }

            // Additive types use the mean per reading: totals 100 and 140 over 10 and 12 readings
            // give 240 / 22 ≈ 10.9.
            if (UsageType.IsAdditive())
                lastItemStyle = allTotal / itemCount;

            // Mean per period actually read, 240 / 2 = 120 in that example. Averages under 1000
            // keep one decimal, with halves rounded to even.
            var allAvg = allTotal / count;
            var finalAvg = allAvg < 1000 ? Math.Round(allAvg, 1) : Math.Round(allAvg);


            var labelValue = "";
            if (Interval == "Billing")
                labelValue = Resource.UsageHighlight_AnnualAverage;
            else
                labelValue = string.Format(Resource.UsageHighlight_IntervalAverage, Interval);

            return new HighlightItem
            {
                ValueLabel = string.Format(CultureInfo.CurrentCulture, valueDisplayFormat, finalAvg),
                Value = finalAvg,
                UnitOfMeasure = UsageType == UsageType.Dollar ? "" : unitOfMeasure,
                Label = labelValue,
                IsVisible = true,
                TrendData = new HighlightTrend
                {
                    ValuePerSubInterval = lastItemStyle
                }
            };
        }

        public HighlightItem GetTrendingHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
        {
            // Unlike the other two methods, a blank Interval does not hide this tile.
            if (UsageDictionary == null
                || !UsageDictionary.Any(ud => ud.Value.Any())
                || PreviousFour == null
                || PreviousFour.Count < 2)
            {
                return new HighlightItem { IsVisible = false };
            }

            var trendData = UsageDictionary
                .Select(ud =>
                {
                    // Sorts newest first and drops only the run of gap-filled readings at the
                    // newest end; gap fills earlier in the period stay.
                    var filteredCurrentPoint = ud.Value.OrderByDescending(usp => usp.ReadDate)
                        .SkipWhile(usp => usp.IsGapFill)
                        .ToList();
                    // Takes as many of the oldest readings from the same meter in PreviousFour[0],
                    // so the partial current period is matched against an equally long start of
                    // the earlier one. A meter absent there compares against an empty list.
                    var mostlyTheSameAsTheCurrent = PreviousFour[0].ContainsKey(ud.Key) ? PreviousFour[0][ud.Key].OrderBy(usp => usp.ReadDate).Take(filteredCurrentPoint.Count).ToList() : new List<Usage>();

                    // Additive types sum with missing values as 0; peak types take the highest
                    // non-null value, or 0 when there is none.
                    var currentTotal = UsageType.IsAdditive() ?
                        (decimal)filteredCurrentPoint.Sum(usp => usp.ReadValue.GetValueOrDefault()) :
                        filteredCurrentPoint.Any(usp => usp.ReadValue.HasValue) ? (decimal)filteredCurrentPoint.Where(usp => usp.ReadValue.HasValue).Max(usp => usp.ReadValue.Value) : decimal.Zero;

                    var previousTotal = UsageType.IsAdditive() ?
                        (decimal)mostlyTheSameAsTheCurrent.Sum(usp => usp.ReadValue.GetValueOrDefault()) :
                        mostlyTheSameAsTheCurrent.Any(usp => usp.ReadValue.HasValue) ? (decimal)mostlyTheSameAsTheCurrent.Where(usp => usp.ReadValue.HasValue).Max(usp => usp.ReadValue.Value) : decimal.Zero;

                    return new { meterId = ud.Key, CurrentPointTotal = currentTotal, PreviousPointTotal = previousTotal };
                })
                .ToList();

            var currentTotal = trendData.Sum(utd => utd.CurrentPointTotal);
            var previousTotal = trendData.Sum(utd => utd.PreviousPointTotal);

            // Relative change of the summed totals, left at 0 when the earlier total is 0; current
            // 90 against previous 120 gives -0.25.
            var trendValue = previousTotal != decimal.Zero ? (currentTotal - previousTotal) / previousTotal : decimal.Zero;
            // The sign is dropped and shown by the icon instead, so -0.25 prints as 25.0%. Ratios
            // of 10 or more, that is 1000% and up, print without a decimal.
            var trendValuePercentage = trendValue < 10 ?
                                    string.Format("{0:0.0%}", Math.Abs(trendValue)) :
                                    string.Format("{0:0%}", Math.Abs(trendValue));

            var labelValue = "";
            if (Interval == "Billing")
                labelValue = Resource.UsageHighlight_FromPreviousYear;
            else
                labelValue = string.Format(Resource.UsageHighlight_FromPreviousInterval, Interval);

            var icon = "\uf062"; // Font awesome up arrow symbol
            var iconColor = "#cc0000";

            // A rise or no change keeps the red up arrow; only a fall switches to the green down
            // arrow.
            if (trendValue < 0)
            {
                icon = "\uf063"; // Font awesome down arrow symbol
                iconColor = "#00b300";
            }

            return new HighlightItem
            {
                ValueLabel = string.Format(CultureInfo.CurrentCulture, valueDisplayFormat, trendValuePercentage),
                Value = (double)trendValue,
                Icon = icon,
                IconColor = iconColor,
                UnitOfMeasure = unitOfMeasure,
                Label = labelValue,
                IsVisible = true
            };
        }

        /// <summary>
        /// Unknown view names and null fall through to the year format.
        /// </summary>
        public static Func<DateTime, string> LabelFormatter(string chartView)
        {
            switch (chartView)
            {
                //Times use their own code
                case "Hour":
                    return (DateTime d) => d.ToString("ELLEDEX/dd hh:mm tt");
                //Dates use their own code
                case "Day":
                    // Gives the weekday, the full month name and a two-digit day in the current
                    // culture.
                    return (DateTime d) => d.ToString("dddd, MMMM dd");
                //Dates use their own code
                case "Week":
                    return (d) =>
                    {
                        // Labels a week by its Sunday; the month-day pattern plus a suffix reads
                        // like "Week of March 3rd" in an English culture.
                        var sunday = Sunday(d);
                        return string.Format("Week of {0:M}{1}", sunday, DaySuffix(sunday.Day));
                    };
                //Months use their own code
                case "Month":
                    // Gives the full month name and a four-digit year.
                    return (DateTime d) => d.ToString("MMMM yyyy");

                //Billing, emailed showed 'Year'
                case "Year":
                case "Billing":
                default:
                    return (DateTime d) => string.Format("{0:yyyy}", d);
            }
        }

        public static string DaySuffix(int day)
        {
            // 11, 12 and 13 take "th" despite their last digit. Otherwise the last digit decides,
            // so 21 gives "st", 22 "nd", 23 "rd" and 24 "th".
            if (new[] { 11, 12, 13 }.Contains(day))
                return "th";

            switch (day % 10)
            {
                case 1:
                    return "st";

                case 2:
                    return "nd";

                case 3:
                    return "rd";
            }

            return "th";
        }

        public static DateTime Sunday(DateTime weekDay)
        {
            // DayOfWeek counts Sunday as 0, so (7 - diff) % 7 equals the weekday number, and
            // subtracting it lands on the same or preceding Sunday with the time of day kept. A
            // Wednesday (3) goes back 3 days.
            int diff = 0 - weekDay.DayOfWeek;
            var day = (7 - diff) % 7;
            return weekDay.AddDays(-1 * day);
        }
    }
}
