/*
 * Base for dashboard widgets. It holds shared display state (pinned, featured, selected service)
 * and layout sizes picked by device idiom and platform, plus static helpers that subclasses call
 * to turn usage and balance numbers into display strings. The comparison helpers share one rule:
 * the absolute difference from the baseline, as a percentage of the baseline, counts as "similar"
 * when it rounds below 2. The display helpers truncate rather than round, to a number of decimals
 * chosen by magnitude, then scale very large values to a bigger unit. The balance helpers first
 * try an optional pipe-separated format from the global utility settings and otherwise fall back
 * to currency formatting.
 */
using System;
using System.Globalization;
using ELLEDEX.Globalization.Resources;
using Mobile.Helpers;
using Mobile.Models.Contracts.Widget;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Extensions;
using Mobile.Models.Usage;
using Xamarin.Forms;
using static ELLEDEX.Shared.DataModel.Enumerations.ServiceType;

namespace Mobile.Models.Widget
{
    public abstract class AbstractWidget : IWidget
    {
        public WidgetType WidgetType { get; set; }
        public int? WidgetContentId { get; set; }
        public bool IsPinned { get; set; } = false;
        public bool IsFeatured { get; set; } = false;

        public ServiceType SelectedServiceType { get; set; } = Electric;
        /// <summary>
        /// The name and the thumbtack show only for widgets that are neither pinned nor featured.
        /// </summary>
        public bool NameIsVisible => !IsPinned && !IsFeatured;
        public bool ThumbtackIsVisible => !IsPinned && !IsFeatured;
        public int PinnedWidgetWidthRequest {
            get {
                // Android phones get 155 and iOS phones 160; tablets get 190 on both platforms;
                // any other idiom or platform gets 160.
                if (Device.Idiom == TargetIdiom.Phone && Device.RuntimePlatform == "Android")
                {
                    return 155;
                }
                else if (Device.Idiom == TargetIdiom.Phone && Device.RuntimePlatform == "iOS")
                {
                    return 160;
                }
                else if (Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform == "Android")
                {
                    return 190;
                }
                else if (Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform == "iOS")
                {
                    return 190;
                }
                else
                {
                    return 160;
                }
            }
        }
        public int UnPinnedWidgetWidthRequest => 305;
        public int PinnedCollectionRowHeight => 185;
        public int UnPinnedCollectionRowHeight => 210;
        /// <summary>
        /// Null here. Subclasses that open a usage chart override it to give the chart's service,
        /// usage type, interval and start date.
        /// </summary>
        public virtual UsageNavigationProperties UsageNavigationProperties => null;

        #region Static Methods

        protected static string GetPercentageDifference(decimal? usage, decimal? average)
        {
            // A missing value or a zero average returns empty, which also avoids dividing by zero.
            if (!usage.HasValue || !average.HasValue || average.Value == 0) return string.Empty;

            var usageValue = usage.Value;
            var averageValue = average.Value;

            // Example: usage 110 and average 100 give |10| / 100 * 100 = 10, shown as "10%". Usage
            // 101 gives 1, which is under 2, so the result is empty. Decimal Math.Round rounds
            // halves to even, so 2.5 becomes 2 and shows as "2%".
            var percentageDifference = Math.Abs(usageValue - averageValue) / averageValue * 100;

            return Math.Round(percentageDifference, 0) < 2 ? string.Empty : $"{Math.Round(percentageDifference, 0).ToString(CultureInfo.InvariantCulture)}%";
        }

        protected static string GetRangeAlertMessage(decimal? usage, decimal? average, string desiredComparisonString = null)
        {
            if (!usage.HasValue || !average.HasValue || average.Value == 0) return string.Empty;

            var usageValue = usage.Value;
            var averageValue = average.Value;

            var percentageDifference = Math.Abs(usageValue - averageValue) / averageValue * 100;

            // The comparison word is matched without regard to case: "average" and "peak" get
            // their own texts, and anything else, including null, gets the "previous" texts. Each
            // pair uses the "to" wording when the change rounds below 2% and the "from" wording
            // otherwise.
            if (desiredComparisonString?.ToLower() == "average")
            {
                if (Math.Round(percentageDifference, 0) < 2) return Resource.Widget_Yesterday_to_90_day_average;
                return "from 90 day avg";
            }
            if (desiredComparisonString?.ToLower() == "peak")
            {
                if (Math.Round(percentageDifference, 0) < 2) return Resource.Widget_Yesterday_to_90_day_peak;
                return Resource.Widget_Yesterday_from_90_day_peak;
            }
            if (Math.Round(percentageDifference, 0) < 2) return "to previous";
            return "from previous";
        }

        protected static string GetArrowDirection(decimal? usage, decimal? average)
        {
            if (!usage.HasValue || !average.HasValue || average.Value == 0) return string.Empty;

            var usageValue = usage.Value;
            var averageValue = average.Value;

            // The percentage decides only "Similar". The up or down choice compares the raw
            // values, so usage 95 against an average of 100 (5%) gives "DownArrow".
            var percentageDifference = Math.Abs(usageValue - averageValue) / averageValue * 100;

            if (Math.Round(percentageDifference, 0) < 2) return "Similar";
            return usage > average ? "UpArrow" : "DownArrow";
        }

        /// <summary>
        /// Takes the strings that GetArrowDirection returns. Any other input, including empty,
        /// gives the localized "similar" text instead of a glyph.
        /// </summary>
        protected static string GetArrowIconCode(string arrowDirection)
        {
            if (arrowDirection == "UpArrow") return "\uf062";
            if (arrowDirection == "DownArrow") return "\uf063";
            return Resource.Global_Text_Similar;
        }

        protected static string GetDisplayUsage(decimal usage)
        {
            // Values of 1000 or more get no decimals, 100 or more get one, and the rest get two.
            // Example: 123.456 becomes 123.4 and 1234.9 becomes "1,234", with group separators
            // from the current culture.
            var decimalPlaces = Math.Abs(usage) >= 1000 ? 0 : Math.Abs(usage) >= 100 ? 1 : 2;
            return Truncate(usage, decimalPlaces).ToString($"N{decimalPlaces}");
        }

        /// <summary>
        /// Returns (value, unit). Above 99,999 the value is divided by 1000, or for electric by a
        /// million if still above 99,999, and shown with no decimals. For example, electric 250000 kWh gives
        /// ("250", "MWh") and 250000000 gives ("250", "GWh").
        /// </summary>
        protected static Tuple<string,string> GetDisplayValues(decimal usage, string unitOfMeasure, ServiceType serviceType)
        {
            var decimalPlaces = Math.Abs(usage) >= 1000 ? 0 : Math.Abs(usage) >= 100 ? 1 : 2;
            var displayUsageValue = Truncate(usage, decimalPlaces).ToString($"N{decimalPlaces}");

            // Scaling starts only above 99,999, so values up to 99,999 keep the magnitude-based
            // decimals worked out above.
            if (Math.Abs(usage) > 99999)
            {
                usage = usage / 1000;
                if (Math.Abs(usage) > 99999)
                {
                    // Only electric is divided a second time. Other services stay at one division
                    // and keep the "k" prefix: water 250,000,000 becomes 250,000, shown as
                    // "250,000" with "k" before the unit. For electric, a unit of exactly "kW"
                    // becomes MW or GW, and any other unit becomes MWh or GWh.
                    displayUsageValue = $"{Truncate(serviceType == Electric ? usage / 1000 : usage, 0):n0}";
                    unitOfMeasure = serviceType switch
                    {
                        Electric => $"{string.Format(unitOfMeasure == "kW" ? "GW" : "GWh")}",
                        Water => $"k{unitOfMeasure}",
                        Gas => $"k{unitOfMeasure}",
                        _ => $"k {unitOfMeasure}"
                    };
                }
                else
                {
                    displayUsageValue = $"{Truncate(usage, 0):n0}";
                    unitOfMeasure = serviceType switch
                    {
                        Electric => $"{ string.Format(unitOfMeasure == "kW" ? "MW" : "MWh")}",
                        Water => $"k{unitOfMeasure}",
                        Gas => $"k{unitOfMeasure}",
                        _ => $"k {unitOfMeasure}"
                    };
                }
            }

            return new Tuple<string, string>(displayUsageValue, unitOfMeasure);
        }

        /// <summary>
        /// Uses the same scaling as GetDisplayValues. Water and gas get a "1000's" prefix and other
        /// services a "K" prefix instead of "k".
        /// </summary>
        protected static string GetHtmlDisplayValues(decimal usage, string unitOfMeasure, ServiceType serviceType)
        {
            var decimalPlaces = Math.Abs(usage) >= 1000 ? 0 : Math.Abs(usage) >= 100 ? 1 : 2;
            var displayUsageValue = Truncate(usage, decimalPlaces).ToString($"N{decimalPlaces}");

            if (Math.Abs(usage) > 99999)
            {
                usage /= 1000;
                if (Math.Abs(usage) > 99999)
                {
                    displayUsageValue = $"{Truncate(serviceType == Electric ? usage / 1000 : usage, 0):n0}";
                    unitOfMeasure = serviceType switch
                    {
                        Electric => $"{string.Format(unitOfMeasure == "kW" ? "GW" : "GWh")}",
                        Water => $"1000's {unitOfMeasure}",
                        Gas => $"1000's {unitOfMeasure}",
                        _ => $"K {unitOfMeasure}"
                    };
                }
                else
                {
                    displayUsageValue = $"{Truncate(usage, 0):n0}";
                    unitOfMeasure = serviceType switch
                    {
                        Electric => $"{ string.Format(unitOfMeasure == "kW" ? "MW" : "MWh")}",
                        Water => $"1000's {unitOfMeasure}",
                        Gas => $"1000's {unitOfMeasure}",
                        _ => $"K {unitOfMeasure}"
                    };
                }
            }

            // Both font tags take their color from the "UtilityTextHighlightsColor" app resource.
            // The unit is also shown at half size, padded with spaces.
            var htmlString =
                $"<font color=\"{ResourceHelper.GetResource<string>("UtilityTextHighlightsColor")}\">{displayUsageValue}</font>"
                    + $"<font size=\"50%\" color=\"{ResourceHelper.GetResource<string>("UtilityTextHighlightsColor")}\"> {unitOfMeasure} </font>";

            return htmlString;
        }

        protected static string GetBalanceFormatted(decimal value, bool includeDueCredit = true)
        {
            var globalSettings = GlobalSettings.Instance.UtilitySettings;
            var hasDisplayFormat = !string.IsNullOrEmpty(globalSettings.BillingPaymentSettings?.BalanceDisplayFormat);
            if (hasDisplayFormat)
            {
                var splDisFormat = globalSettings.BillingPaymentSettings.BalanceDisplayFormat.Split('|');
                // A zero balance takes the first (due) segment here, though the fallback below
                // adds no suffix for zero. Both segments receive the absolute value, so the sign
                // has to come from the format text.
                if (value <= 0 && !string.IsNullOrWhiteSpace(splDisFormat[0]))
                    return string.Format(splDisFormat[0], Math.Abs(value)); // show due currency format
                else if (value > 0 && splDisFormat.Length > 1 && !string.IsNullOrWhiteSpace(splDisFormat[1]))
                    return string.Format(splDisFormat[1], Math.Abs(value)); // show credit display format
            }
            // A blank or missing segment falls through to here: a negative value gets the due
            // text, a positive value gets the credit text, and zero gets nothing. Example: -25
            // gives the absolute amount in the current culture's currency followed by the due
            // text.
            var due = value < 0 ? $" { ELLEDEX.Globalization.Resources.Resource.Infrastructure_Bill_BalanceDisplayHelper_Due}" : value > 0 ? $" { ELLEDEX.Globalization.Resources.Resource.Infrastructure_Bill_BalanceDisplayHelper_Credit}" : "";
            return Math.Abs(value).ToString("C") + (includeDueCredit ? due : "");
        }

        protected static string GetBalanceValueFormatted(decimal value)
        {
            // Gives the absolute amount as currency, with no due or credit text.
            return Math.Abs(value).ToString("C");
        }

        protected static string GetBalancePastDueFormatted(decimal value)
        {
            var globalSettings = GlobalSettings.Instance.UtilitySettings;
            var hasDisplayFormat = !string.IsNullOrEmpty(globalSettings.BillingPaymentSettings?.BalanceDisplayFormat);
            if (hasDisplayFormat)
            {
                var splDisFormat = globalSettings.BillingPaymentSettings.BalanceDisplayFormat.Split('|');
                // The past-due format is the third segment, and unlike the balance formats it
                // receives the signed value. Without it, the fallback wraps the absolute currency
                // amount and the past-due text in parentheses.
                if (splDisFormat.Length > 2 && !string.IsNullOrWhiteSpace(splDisFormat[2]))
                    return string.Format(splDisFormat[2], value); // show pastDue display format
            }
            return "(" + Math.Abs(value).ToString("C") + " " + $"{ ELLEDEX.Globalization.Resources.Resource.Infrastructure_Bill_BalanceDisplayHelper_Past_Due}" + ")";
        }
        #endregion // END - Static Methods

        #region Helper Methods

        private static decimal Truncate(decimal value, int digits)
        {
            // Math.Pow returns a double, which is cast to decimal. Math.Truncate cuts toward zero:
            // Truncate(-1.239, 2) gives -123.9, cut to -123, then -1.23.
            var mult = (decimal)Math.Pow(10, digits);
            return Math.Truncate(value * mult) / mult;
        }
        #endregion // END - Helper Methods
    }
}
