/*
 * Describes one period of meter usage for the usage chart and derives its chart settings and
 * summary highlights. The chart properties compare SelectedInterval with localized interval names
 * and map it to bar spacing, axis unit, label step, label format, projection labels and a trend
 * title, each with a fallback when nothing matches. Each view links to the period before it
 * through Previous, forming a chain that the highlight code walks backwards from newest to oldest.
 * SetHighlights reads the unit and display format for UsageType, collects earlier periods'
 * dictionaries from that chain, and fills the three highlight properties from a UsageHighlight
 * built over them.
 */
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Usage;
using Mobile.Extensions;
using Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using Syncfusion.SfChart.XForms;

namespace Mobile.Models
{
	public partial class UsageView
	{
		/// <summary>
		/// Used as the current-period label by ProjectionsCurrentLabel for the month, year and
		/// billing intervals, and read from Previous for the previous-period label.
		/// </summary>
		public string Label { get; set; }
		public DateTime? ChartViewStartDate { get; set; }
		public List<ELLEDEX.Shared.DataModel.Models.Weather> Weather { get; set; }
		/// <summary>
		/// Compared with the billing interval name to choose the highlight labels, and otherwise
		/// inserted into the average and trend label formats; a blank value hides the total and
		/// average highlights.
		/// </summary>
		public string Interval { get; set; }
		/// <summary>
		/// Matched by exact string equality against localized resource text, so it must hold the
		/// current culture's text for any property below to move off its default.
		/// </summary>
		public string SelectedInterval { get; set; }
		public UsageInterval SelectedUsageInterval { get; set; }
		public UsageType UsageType { get; set; }
		public ServiceType ServiceType { get; set; }
		/// <summary>
		/// The period's reads of each meter, by meter key, in date order.
		/// </summary>
		public Dictionary<string, List<ELLEDEX.Shared.DataModel.Models.Usage.Usage>> UsageDictionary { get; set; }
		/// <summary>
		/// Gives 0.2 for day, 0.5 for week, 0.3 for month, billing and year, and 1.0 when
		/// SelectedInterval matches none of them, null included.
		/// </summary>
		public double Spacing
		{
			get
			{
				var barSpacing = 1.0;

				switch (SelectedInterval)
				{
					// Each case var _ when is a guard on the whole value, so the switch works as
					// an if-else chain tried from top to bottom and the first match wins.
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						barSpacing = 0.2;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						barSpacing = 0.5;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						barSpacing = 0.3;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						barSpacing = 0.3;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						barSpacing = 0.3;
						break;
				}

				return barSpacing;
			}
		}
		/// <summary>
		/// Day uses hours, week and month use days, billing and year use months; an unmatched value
		/// also gets days.
		/// </summary>
		public DateTimeIntervalType IntervalType
		{
			get
			{
				var intervalType = DateTimeIntervalType.Days;

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						intervalType = DateTimeIntervalType.Hours;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						intervalType = DateTimeIntervalType.Days;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						intervalType = DateTimeIntervalType.Days;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling || SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						intervalType = DateTimeIntervalType.Months;
						break;
				}

				return intervalType;
			}
		}
		/// <summary>
		/// Step between axis labels in units of IntervalType: every 2 hours for day, every 7 days
		/// for month, and 1 for the other intervals or no match.
		/// </summary>
		public double ChartAxisInterval
		{
			get
			{
				var labelInterval = 1.0;

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						labelInterval = 2;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						labelInterval = 1.0;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						labelInterval = 7;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						labelInterval = 1.0;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						labelInterval = 1.0;
						break;
				}

				return labelInterval;
			}
		}
		/// <summary>
		/// Unmatched input yields an empty format string; billing and year both label by month
		/// name.
		/// </summary>
		public string ChartLabelFormat
		{
			get
			{
				var labelLabelFormat = "";

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						labelLabelFormat = "hh: mm tt";
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						labelLabelFormat = "ddd";
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						labelLabelFormat = "ddd MMMM dd";
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						labelLabelFormat = "MMMM";
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						labelLabelFormat = "MMMM";
						break;

				}
				return labelLabelFormat;
			}
		}

		/// <summary>
		/// Uses fixed today and this-week text for the short intervals, this view's own Label for
		/// month, year and billing, and an empty string otherwise.
		/// </summary>
		public string ProjectionsCurrentLabel
		{
			get
			{
				var label = "";

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						label = Resource.Mobile_UsageView_ThisWeek;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						label = Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						label = Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						label = Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						label = Resource.Mobile_UsageView_Today;
						break;
				}

				return label;
			}
		}
		/// <summary>
		/// For month, year and billing this dereferences Previous, so Previous must be set before
		/// the getter runs with those intervals, or a NullReferenceException is thrown.
		/// </summary>
		public string ProjectionsPreviousLabel
		{
			get
			{
				var label = "";

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						label = Resource.Mobile_UsageView_PreviousWeek;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						label = Previous.Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						label = Previous.Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						label = Previous.Label;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						label = Resource.Mobile_UsageView_Yesterday;
						break;
				}

				return label;
			}
		}
		/// <summary>
		/// Starts from the generic averages title and replaces it only when both the interval and
		/// UsageType match one of the cases; any other UsageType keeps the generic title. Usage
		/// titles join a prefix, the service abbreviation for UsageType and a per-day, per-month,
		/// per-bill or per-hour suffix.
		/// </summary>
		public string TrendingChartTitle
		{
			get
			{
				var trendingChartTitle = ELLEDEX.Globalization.Resources.Resource.Mobile_UsageView_Averages;

				switch (SelectedInterval)
				{
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek:
						if (UsageType == UsageType.Cost)
							trendingChartTitle = Resource.Mobile_UsageView_AverageCostPerDay;
						else if (UsageType == UsageType.Usage)
							trendingChartTitle = Resource.Mobile_UsageView_AveragePrefixWord + ServiceType.GetAbbreviation(UsageType) + Resource.Mobile_UsageView_PerDay;
						else if (UsageType == UsageType.ReadValue)
							trendingChartTitle = Resource.Mobile_UsageView_HighestPeaks;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
						if (UsageType == UsageType.Cost)
							trendingChartTitle = Resource.Mobile_UsageView_AverageCostPerDay;
						else if (UsageType == UsageType.Usage)
							trendingChartTitle = Resource.Mobile_UsageView_AveragePrefixWord + ServiceType.GetAbbreviation(UsageType) + Resource.Mobile_UsageView_PerDay;
						else if (UsageType == UsageType.ReadValue)
							trendingChartTitle = Resource.Mobile_UsageView_HighestPeaks;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
						// Year speaks of averages per month and billing of averages per bill,
						// while week and month both use per-day wording.
						if (UsageType == UsageType.Cost)
							trendingChartTitle = Resource.Mobile_UsageView_AverageCostPerMonth;
						else if (UsageType == UsageType.Usage)
							trendingChartTitle = Resource.Mobile_UsageView_AveragePrefixWord + ServiceType.GetAbbreviation(UsageType) + Resource.Mobile_UsageView_PerMonth;
						else if (UsageType == UsageType.ReadValue)
							trendingChartTitle = Resource.Mobile_UsageView_HighestPeaks;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
						if (UsageType == UsageType.Cost)
							trendingChartTitle = Resource.Mobile_UsageView_AverageCostPerBill;
						else if (UsageType == UsageType.Usage)
							trendingChartTitle = Resource.Mobile_UsageView_AveragePrefixWord + ServiceType.GetAbbreviation(UsageType) + Resource.Mobile_UsageView_PerBill;
						else if (UsageType == UsageType.ReadValue)
							trendingChartTitle = Resource.Mobile_UsageView_HighestPeaks;
						break;
					case var _ when SelectedInterval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
						if (UsageType == UsageType.Cost)
							trendingChartTitle = Resource.Mobile_UsageView_AverageCostPerHour;
						else if (UsageType == UsageType.Usage)
							trendingChartTitle = Resource.Mobile_UsageView_AveragePrefixWord + ServiceType.GetAbbreviation(UsageType) + Resource.Mobile_UsageView_PerHour;
						else if (UsageType == UsageType.ReadValue)
							trendingChartTitle = Resource.Mobile_UsageView_HighestPeaks;
						break;
				}
				return trendingChartTitle;
			}
		}

		/// <summary>
		/// Filled by SetHighlights and null until it has run.
		/// </summary>
		public Mobile.Models.Usage.Highlight AverageHighlight { get; set; }
		public Mobile.Models.Usage.Highlight TotalHighlight { get; set; }
		public Mobile.Models.Usage.Highlight TrendingHighlight { get; set; }

		/// <summary>
		/// Following Previous repeatedly gives older and older periods, ending at null.
		/// </summary>
		public UsageView Previous { get; set; }

		public bool IsNewest
		{
			get
			{
				// The First calls run only after a gap fill has been found, so an empty dictionary
				// returns false, but an empty first list with gap fills in other lists throws.
				if ((UsageDictionary.SelectMany(ud => ud.Value).Where(usp => usp.IsGapFill).ToList().Count >= 1 &&
					  !UsageDictionary.First().Value.First().IsGapFill)) return true;
				else return false;
			}
		}

		public int NumberofRecords
		{
			get
			{
				// Counts records that are not gap fills across all meters; a null UsageDictionary
				// throws.
				return UsageDictionary.SelectMany(ud => ud.Value).Where(usp => !usp.IsGapFill).ToList().Count;
			}
		}

		/// <summary>
		/// With UsageType None the value format stays {0} and the unit stays empty.
		/// </summary>
		public void SetHighlights()
		{
			var valueDisplayFormat = "{0}";
			var unitOfMeasure = string.Empty;

			if (UsageType != UsageType.None)
			{
				var abbrev = ServiceType.GetAbbreviation(UsageType);

				// Reads a DisplayFormatAttribute from the enum member named by UsageType through
				// reflection; with no attribute or no StringFormat the plain {0} format is kept.
				var displayFormat = UsageType.GetType().GetField(UsageType.ToString()).GetCustomAttribute(typeof(DisplayFormatAttribute)) as DisplayFormatAttribute;
				valueDisplayFormat = displayFormat?.StringFormat ?? "{0}";
				unitOfMeasure = abbrev ?? string.Empty;
			}
			var previousIntervals = new List<Dictionary<string, List<ELLEDEX.Shared.DataModel.Models.Usage.Usage>>>();

			var previous = Previous;
			// The test runs before each add with Count <= 4, so up to five earlier dictionaries
			// are collected, newest first, and a shorter chain simply gives fewer.
			while (previous != null && previousIntervals.Count <= 4)
			{
				previousIntervals.Add(previous.UsageDictionary);
				previous = previous?.Previous;
			}

			var usageHighlight = new UsageHighlight
			{
				UsageDictionary = UsageDictionary,
				UsageType = UsageType,
				Interval = Interval,
				SelectedInterval = SelectedInterval,
				PreviousFour = previousIntervals
			};

			// UsageHighlight computes each highlight from the inputs set above, and its results
			// are cast to this assembly's Highlight type.
			AverageHighlight = (Mobile.Models.Usage.Highlight)usageHighlight.GetAverageHighlight(valueDisplayFormat, unitOfMeasure);
			TotalHighlight = (Mobile.Models.Usage.Highlight)usageHighlight.GetTotalHighlight(valueDisplayFormat, unitOfMeasure);
			TrendingHighlight = (Mobile.Models.Usage.Highlight)usageHighlight.GetTrendingHighlight(valueDisplayFormat, unitOfMeasure);
		}

		private Mobile.Models.Usage.Highlight GetTotalHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
		{
			// Returns a hidden highlight when there is no dictionary, every meter list is empty,
			// or Interval is blank.
			if (UsageDictionary == null || UsageDictionary.Any(ud => ud.Value.Any()) == false || string.IsNullOrWhiteSpace(Interval))
			{
				return new Mobile.Models.Usage.Highlight
				{
					IsVisible = false
				};
			}

			decimal total;
			var average = 0.0;
			if (UsageType.IsAdditive())
			{
				// Additive types sum every read, gap fills included, with null values counted as
				// 0.
				total = (decimal)UsageDictionary.SelectMany(ud => ud.Value).Sum(usp => usp.ReadValue ?? 0);
				// Divides by the count of non-gap-fill records only; ordering has no effect on the
				// count. If every record is a gap fill the count is zero and this double division
				// gives Infinity or NaN rather than throwing.
				average = (double)total / UsageDictionary.SelectMany(ud => ud.Value).Where(item => !item.IsGapFill).OrderByDescending(item => item.ReadDate).Count();
			}
			else
			{
				//Take the max for each day, and sum the result
				var maxByDay = UsageDictionary.Select(ud => ud.Value.Where(usp => usp.ReadValue != null).Max(usp => usp.ReadValue) ?? 0).ToList();

				// maxByDay holds, for each dictionary entry, its largest non-null ReadValue or 0
				// when there is none, so entries with maxima 4.2 and 3.1 give a total of 7.3.
				total = (decimal)maxByDay.Sum();

				// The per-sub-interval value here is the single highest non-gap-fill read; Max
				// over nullable values returns null for no records, which becomes 0.
				average = (double)(UsageDictionary.SelectMany(ud => ud.Value).Where(item => !item.IsGapFill).OrderByDescending(item => item.ReadDate).Max(r => r.ReadValue) ?? 0);
			}

			var usages = UsageDictionary.SelectMany(ud => ud.Value).ToList();

			// Totals under 1000 keep two decimals and larger ones are rounded to whole numbers
			// with midpoint-to-even rounding, so 123.456 gives 123.46 and 1234.5 gives 1234.
			var decimalsForTotal = total < 1000 ? Math.Round(total, 2) : Math.Round(total);

			// The formatter chosen for SelectedInterval labels the latest ReadDate among all
			// records, gap fills included.
			var labelFormatter = Mobile.ViewModels.UsagePageViewModel.UsageFunction.LabelFormatter(SelectedInterval);

			var totalStartDateLabel = "";
			// Compares Interval, not SelectedInterval, with the billing name; a null formatter
			// result becomes an empty label.
			if (Interval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling)
				totalStartDateLabel = Resource.Mobile_UsageView_ThisYear;
			else
				totalStartDateLabel = labelFormatter(usages.Max(u => u.ReadDate)) ?? "";

			return new Mobile.Models.Usage.Highlight
			{
				ValueLabel = string.Format(valueDisplayFormat, decimalsForTotal),
				Value = (double)decimalsForTotal,
				UnitOfMeasure = UsageType == UsageType.Cost ? "" : unitOfMeasure,
				Label = totalStartDateLabel,
				IsVisible = true,
				TrendData = new HighlightTrend { ValuePerSubInterval = average }
			};
		}

		private Mobile.Models.Usage.Highlight GetAverageHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
		{
			// Also hidden unless at least two earlier views exist, which guarantees the loop below
			// runs at least once, so the later division by pointCount never divides by zero.
			if (UsageDictionary == null || UsageDictionary.Any(ud => ud.Value.Any()) == false || string.IsNullOrWhiteSpace(Interval) || Previous?.Previous == null)
			{
				return new Mobile.Models.Usage.Highlight
				{
					IsVisible = false
				};
			}

			var runningTotal = 0.0;
			var pointCount = 0;
			var subIntervalCount = 0;

			var next = Previous;

			var subIntervalAverage = 0.0;

			// Starts at Previous and counts a view only if it has its own Previous, taking at most
			// four. With a chain current, A, B, C, views A and B are counted and C ends the loop,
			// so pointCount is 2.
			while (pointCount < 4 && next?.Previous != null)
			{
				if (UsageType.IsAdditive())
					runningTotal += next.UsageDictionary.SelectMany(ud => ud.Value).Sum(usp => usp.ReadValue ?? 0);
				else
				{
					// For non-additive types each entry contributes its largest non-gap-fill read,
					// the entry maxima are summed per view, and subIntervalAverage keeps the
					// largest such sum seen.
					var maxByDay = next.UsageDictionary.Select(ud => ud.Value.Where(usp => usp.IsGapFill == false).Max(usp => usp.ReadValue) ?? 0).ToList();
					runningTotal += maxByDay.Sum();
					if (maxByDay.Sum() > subIntervalAverage)
						subIntervalAverage = maxByDay.Sum();
				}

				// Counts every record of the view, gap fills included.
				subIntervalCount += next.UsageDictionary.SelectMany(ud => ud.Value).Count();
				next = next.Previous;
				pointCount++;
			}

			if (UsageType.IsAdditive())
				subIntervalAverage = runningTotal / subIntervalCount;

			// The same four totals give a period average of 115.
			var average = runningTotal / pointCount;

			// Averages under 1000 keep one decimal; larger ones are rounded to whole numbers.
			var decimalsForPeriodAverage = average < 1000 ? Math.Round(average, 1) : Math.Round(average);

			var averagestartDateLabel = "";
			if (Interval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling)
				averagestartDateLabel = Resource.Mobile_UsageView_AnnualAverage;
			else
				averagestartDateLabel = string.Format(Resource.Mobile_UsageView_IntervalAverage, Interval);

			return new Mobile.Models.Usage.Highlight
			{
				ValueLabel = string.Format(CultureInfo.CurrentCulture, valueDisplayFormat, decimalsForPeriodAverage),
				Value = decimalsForPeriodAverage,
				UnitOfMeasure = UsageType == UsageType.Cost ? "" : unitOfMeasure,
				Label = averagestartDateLabel,
				IsVisible = true,
				TrendData = new HighlightTrend { ValuePerSubInterval = subIntervalAverage }
			};
		}

		private Mobile.Models.Usage.Highlight GetTrendingHighlight(string valueDisplayFormat = "{0}", string unitOfMeasure = "")
		{
			// Hidden when there is no data or fewer than two earlier views exist.
			if (UsageDictionary == null || UsageDictionary.Any(ud => ud.Value.Any()) == false || Previous == null || Previous?.Previous == null)
			{
				return new Mobile.Models.Usage.Highlight
				{
					IsVisible = false
				};
			}
			var currentPreviousPair = UsageDictionary.Select(ud =>
			{
				// Newest first, with the run of gap-fill records at the newest end dropped, so
				// only real reads up to the latest one are compared.
				var currentRecords = ud.Value.OrderByDescending(usp => usp.ReadDate).SkipWhile(usp => usp.IsGapFill).ToList();
				// Takes the same number of records from the oldest end of the previous period for
				// the same meter, so both sides cover equal spans; a meter missing from Previous
				// compares against an empty list. With 7 current records whose newest 3 are gap
				// fills, 4 records are taken from each side.
				var previousRecords = Previous.UsageDictionary.ContainsKey(ud.Key) ? Previous.UsageDictionary[ud.Key].OrderBy(usp => usp.ReadDate).Take(currentRecords.Count).ToList() : new List<ELLEDEX.Shared.DataModel.Models.Usage.Usage>();

				// Additive types sum reads, counting nulls as 0; other types take the largest
				// non-null read, or 0 when none exists, on both sides alike.
				var currentPointTotal = UsageType.IsAdditive() ? (decimal)currentRecords.Sum(usp => usp.ReadValue ?? 0) : currentRecords.Any(usp => usp.ReadValue != null) ? (decimal)currentRecords.Where(usp => usp.ReadValue != null).Max(usp => usp.ReadValue.Value) : 0;
				var previousPointTotal = UsageType.IsAdditive() ? (decimal)previousRecords.Sum(usp => usp.ReadValue ?? 0) : previousRecords.Any(usp => usp.ReadValue != null) ? (decimal)previousRecords.Where(usp => usp.ReadValue != null).Max(usp => usp.ReadValue.Value) : 0;

				return new { ud.Key, CurrentPointTotal = currentPointTotal, PreviousPointTotal = previousPointTotal };
			}).ToList();

			var total = currentPreviousPair.Sum(utd => utd.CurrentPointTotal);
			var previous = currentPreviousPair.Sum(utd => utd.PreviousPointTotal);

			// Relative change as a fraction, forced to 0 when the previous total is 0; totals of
			// 110 against 100 give 0.1.
			var diff = previous != 0 ? (total - previous) / previous : 0;

			// Because diff is a fraction, the threshold of 10 means 1000 percent; below it one
			// decimal is shown, so 0.1 becomes 10.0%, and the sign is dropped by Math.Abs.
			var percentChange = diff < 10 ? string.Format("{0:0.0%}", Math.Abs(diff)) : string.Format("{0:0%}", Math.Abs(diff));

			var fromStartDateLabel = "";
			if (Interval == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling)
				fromStartDateLabel = Resource.Mobile_UsageView_FromPreviousYear;
			else
				fromStartDateLabel = string.Format(Resource.Mobile_UsageView_FromPreviousInterval, Interval);

			var trendingIcon = "\uF062";
			var trendingColor = "#cc0000";

			// A negative diff switches to the second icon and colour; zero or a rise keeps the
			// first pair.
			if (diff < 0)
			{
				trendingIcon = "\uF063";
				trendingColor = "#00b300";
			}

			// percentChange is already a string, so any format specifier in valueDisplayFormat has
			// no effect on it and only the literal text around the placeholder is added.
			return new Mobile.Models.Usage.Highlight
			{
				ValueLabel = string.Format(CultureInfo.CurrentCulture, valueDisplayFormat, percentChange),
				Value = (double)diff,
				Icon = trendingIcon,
				IconColor = trendingColor,
				UnitOfMeasure = unitOfMeasure,
				Label = fromStartDateLabel,
				IsVisible = true
			};
		}
	}
}
