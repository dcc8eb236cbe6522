using ELLEDEX.Shared.DataModel.Models.Usage;

namespace Mobile.Extensions
{
    public static class IntExtensions
    {
        /// <summary>
        /// The ordinal suffix of a day of the month (1 gives "st", 12 gives "th", 22 gives "nd").
        /// </summary>
        public static string GetDayOrdinal(this int day)
        {
            return UsageHighlight.DaySuffix(day);
        }
    }
}
